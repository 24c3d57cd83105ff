/*
 * Links an organization to a bank through two nullable Guid keys, holding account, branch and two
 * signatory strings plus an Inactive flag; it is marked Serializable.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HROrganizationBank
    /// </summary>
    [Serializable]
    public class HROrganizationBank
    {
        public Guid? FK_Organization { get; set; }
        public Guid? FK_Bank { get; set; }
        public string BankAccount { get; set; }
        public string BankBranch { get; set; }
        public string ChiefAccountOwner { get; set; }
        public string ChiefAccountant { get; set; }
        public bool Inactive { get; set; }
    }
}
