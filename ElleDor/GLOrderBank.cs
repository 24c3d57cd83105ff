/*
 * Holds one bank account of an organization, keyed by a Guid, with its bank details, a default
 * flag and a sort position.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bank account of an organization printed on orders and invoices.
    /// </summary>
    [Serializable]
    public class GLOrderBank
    {
        public System.Guid Id { get; set; }
        /// <summary>
        /// A required Guid, of the same type as GLOrder.FK_HROrganization.
        /// </summary>
        public System.Guid FK_HROrganization { get; set; }
        public string AccountName { get; set; }
        public string AccountNo { get; set; }
        public string BankName { get; set; }
        public string BankAddress { get; set; }
        public string BranchName { get; set; }
        public string SwiftCode { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// This class does not ensure that an organization has only one default account.
        /// </summary>
        public bool IsDefault { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// Nullable, so an account may have no sort position.
        /// </summary>
        public Nullable<int> SortOrder { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime LastUpdate { get; set; }
        public string UserUpdate { get; set; }
        public string Note { get; set; }
    }
}
