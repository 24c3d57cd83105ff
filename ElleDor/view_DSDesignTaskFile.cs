/*
 * Holds one file record as plain auto-properties. FK_ReferId and FileType are value types, so when
 * not set they read Guid.Empty and 0.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_DSDesignTaskFile
    {

        public Guid DesignFileId { get; set; }
        public String FilePath { get; set; }
        public String FileNameWithExt { get; set; }
        public DateTime? CreateDate { get; set; }
        public String CreateUser { get; set; }
        public Guid FK_ReferId { get; set; }
        public int FileType { get; set; }
        public String CreateUserFullName { get; set; }

    }
}
