/*
 * Serializable record holding one file's path, its name with extension, an optional creation date
 * and user, and a non-nullable Guid FK_CRCustomerData.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class CRCustomerFile
    {
        public Guid CustomerFileId { get; set; }
        public string FilePath { get; set; }
        public string FileNameWithExt { get; set; }
        public Nullable<DateTime> CreateDate { get; set; }
        public string CreateUser { get; set; }
        public Guid FK_CRCustomerData { get; set; }
    }
}
