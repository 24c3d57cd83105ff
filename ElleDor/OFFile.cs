/*
 * A serializable file record with a Guid key, description, owner, code and name strings, a
 * nullable creation date, and optional references to a subdepartment Guid and an int file type.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class OFFile
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
        public String Owner { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string FK_SecureType { get; set; }
        public string FileStatus { get; set; }
        public Nullable<Guid> FK_SubDepartment { get; set; }
        public string FileCode { get; set; }
        public Nullable<int> FK_OFFileType { get; set; }
        public string FileNameWithExtension { get; set; }


    }
}
