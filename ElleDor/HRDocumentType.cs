/*
 * Serializable document type with a code, a name and an int SortIndex. Nothing here keeps
 * SortIndex values unique.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class HRDocumentType
    {
        public Guid DocumentTypeId { get; set; }
        public string DocumentCode { get; set; }
        public string DocumentTypeName { get; set; }
        public int SortIndex { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public bool Inactive { get; set; }
    }
}
