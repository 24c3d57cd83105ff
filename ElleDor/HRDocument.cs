/*
 * Serializable employee document record with required employee and document type Guids, the latter
 * typed like HRDocumentType.DocumentTypeId. It also holds a file path, a file name, a note and a
 * nullable Inactive flag.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRDocument
    {
        public Guid DocumentId { get; set; }
        public Guid FK_EmployeeId { get; set; }
        public Guid FK_DocumentTypeId { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public string Note { get; set; }
        public bool? Inactive { get; set; }
    }
}
