/*
 * Holds one bank account entry as plain auto-properties with no logic. Id is a Guid, the type that
 * view_GLOrder.FK_BankAccount holds. FK_HROrganization is a plain Guid, like the field of the same
 * name on view_GLOrder.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_GLOrderBank
    {
        public Guid Id { get; set; }
        public Guid FK_HROrganization { get; set; }
        public string AccountName { get; set; }
        public string AccountNo { get; set; }
        public string BankName { get; set; }
        public string BankAddress { get; set; }
        public string BranchName { get; set; }
        public string SwiftCode { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// IsDefault and Inactive are plain bools that read false until set. SortOrder is int? and
        /// may be null.
        /// </summary>
        public bool IsDefault { get; set; }
        public bool Inactive { get; set; }
        public int? SortOrder { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime LastUpdate { get; set; }
        public string UserUpdate { get; set; }
        public string ShortName { get; set; }
        public string Note { get; set; }

        // Thông tin người tạo
        public string CRFullName { get; set; }
    }
}
