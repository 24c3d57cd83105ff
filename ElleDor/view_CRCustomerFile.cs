/*
 * Carries one file entry as a serializable record: the path and the name with extension, the
 * creator and creation date, and the Guid FK_CRCustomerData that ties it to a customer.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_CRCustomerFile
    {
        public System.Guid CustomerFileId { get; set; }

        public string FilePath { get; set; }

        public string FileNameWithExt { get; set; }

        public System.DateTime? CreateDate { get; set; }

        public string CreateUser { get; set; }

        public System.Guid FK_CRCustomerData { get; set; }

        public string CreateFullName { get; set; }
        public string CustomerName { get; set; }

    }
}
