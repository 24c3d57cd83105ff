/*
 * Same shape as CPComplaintAttachment, but its FK_ComplaintNote Guid has the same type as
 * CPComplaintNote.Id rather than a complaint key. Path, name, type, uploader and date are stored
 * exactly as given.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CPComplaintNoteAttachment
    {
        public Guid AttachmentId { get; set; }
        public Guid FK_ComplaintNote { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public string FileType { get; set; }
        public string UploadUser { get; set; }
        public DateTime UploadDate { get; set; }
    }
}
