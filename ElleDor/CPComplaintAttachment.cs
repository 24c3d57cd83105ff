/*
 * Serializable file record whose FK_Complaint Guid has the same type as CPComplaint.ComplaintId.
 * It stores a path, a file name with extension, a type, the uploader and a non-nullable upload
 * date.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CPComplaintAttachment
    {
        public Guid AttachmentId { get; set; }
        public Guid FK_Complaint { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public string FileType { get; set; }
        public string UploadUser { get; set; }
        public DateTime UploadDate { get; set; }
    }
}
