/*
 * Holds one organisation's bank account as submitted for saving, checked by DataAnnotations before
 * use. Required on the strings AccountName, AccountNo and BankName rejects null, empty or
 * whitespace-only text. BankAddress, BranchName, SwiftCode, CurrencyCode and the audit fields
 * carry no check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;

namespace ElleDor.Models
{
    public class GLOrderBankLogicInputDto
    {
        /// <summary>
        /// Required only rejects null, so on this Guid and on the bool IsDefault it never fails; an
        /// unset value stays Guid.Empty or false.
        /// </summary>
        [Required(ErrorMessage = "Id Not Empty")]
        public System.Guid Id { get; set; }

        [Required(ErrorMessage = "FK_HROrganization Not Empty")]
        public System.Guid FK_HROrganization { get; set; }

        [Required(ErrorMessage = "AccountName Not Empty")]
        public string AccountName { get; set; }

        [Required(ErrorMessage = "AccountNo Not Empty")]
        public string AccountNo { get; set; }

        [Required(ErrorMessage = "BankName Not Empty")]
        public string BankName { get; set; }

        public string BankAddress { get; set; }

        public string BranchName { get; set; }

        public string SwiftCode { get; set; }

        public string CurrencyCode { get; set; }

        [Required(ErrorMessage = "IsDefault Not Empty")]
        public bool IsDefault { get; set; }

        public int SortOrder { get; set; }
        public string CreateUser { get; set; }
        public string UserUpdate { get; set; }
        public string Note { get; set; }
    }
}
