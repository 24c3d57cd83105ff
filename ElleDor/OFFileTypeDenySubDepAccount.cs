/*
 * A serializable record shaped like OFFileModeDenySubDepAccount: a Guid key, a secure type string,
 * an optional subdepartment Guid and an account string.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class OFFileTypeDenySubDepAccount
    {
        public Guid DenyId { get; set; }
        public string FK_SecureType { get; set; }
        public Nullable<Guid> FK_SubDepartment { get; set; }
        public string FK_Account { get; set; }
    }
}
