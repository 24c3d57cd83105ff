/*
 * Serializable record holding one file's path and name with extension for the Guid
 * FK_CRHistoryContact, plus an optional creation date and user.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRHistoryContactFile
    {
        public Guid HisFileId { get; set; }
        public Guid FK_CRHistoryContact { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string CreateUser { get; set; }
    }
}
