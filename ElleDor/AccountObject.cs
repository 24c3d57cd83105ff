/*
 * Serializable account record with identity, login, contact, audit and assorted settings fields,
 * and no behaviour. Its string Id differs in type from the Guid keys used by most other records
 * here.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class AccountObject
    {
        public string Id { get; set; }
        /// <summary>
        /// EmloyeeID is an optional Guid and is null when no value is set.
        /// </summary>
        public Guid? EmloyeeID { get; set; }
        public int AccountType { get; set; }
        public string Code { get; set; }       
        public string FullName { get; set; }
        public string UserName { get; set; }        
        public string PassWord { get; set; }       
        public string Phone { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// AtCreatedDate is non-nullable and defaults to DateTime.MinValue when it is not set,
        /// unlike the nullable AtLastModifiedDate.
        /// </summary>
        public DateTime AtCreatedDate { get; set; }
        public string AtCreatedBy { get; set; }        
        public DateTime? AtLastModifiedDate { get; set; }
        public string AtLastModifiedBy { get; set; }
        public DateTime? LastLogin { get; set; }
        public string ComputerLogin { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Inactive is a plain bool, so a new instance starts with it set to false.
        /// </summary>
        public bool Inactive { get; set; }
        /// <summary>
        /// Balance and RewardPoint are nullable ints, so null means no value rather than zero.
        /// </summary>
        public int? Balance { get; set; }

        public int? RewardPoint { get; set; }       

        public string NotifyCode { get; set; }

        public string SubNotifyCode { get; set; }

        public string CompnayWorking { get; set; }

        public string HeadDepartment { get; set; }

        public string MeetingRoomGroup { get; set; }
        public DateTime? LastChangePass { get; set; }
        public string LastPassword { get; set; }
        public string PasswordCap2 { get; set; }
        public int? MarketingGroupFilter { get; set; }
        /// <summary>
        /// MasterSource is a non-nullable int that defaults to 0, whereas MarketingGroupFilter
        /// above can be null.
        /// </summary>
        public int MasterSource { get; set; }
        public string SalesTeam { get; set; }
        public string CompanyGroup { get; set; }
        public string MasterSourceReport { get; set; }
        public string SignatureImage { get; set; }
    }
}
