/*
 * Serializable record of one salary advance request: a requested amount, a nullable status number,
 * and three separate approval stages. Each stage has its own approver, date, amount and note.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class HRSalaryAdvance
    {
        public Guid SalaryAdvanceId { get; set; }
        public Guid FK_Employee { get; set; }
        public int Amount { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Nullable int, the same type as StatusId in the advance status record.
        /// </summary>
        public int? FK_SalaryAdvStatus { get; set; }
        public string FK_HeadEmployee { get; set; }
        public DateTime? HeadApproveDate { get; set; }
        /// <summary>
        /// Each stage's amount is nullable and kept apart from Amount, so an approved figure can
        /// differ from the request.
        /// </summary>
        public int? HeadApproveAmount { get; set; }
        public string HeadNote { get; set; }
        public string FK_HumanResource { get; set; }
        public DateTime? HumanResourceDate { get; set; }
        public int? HumanResourceAmount { get; set; }
        public string HumanResourceNote { get; set; }
        public string FK_Accountant { get; set; }
        public DateTime? AccountantDate { get; set; }
        public int? AccountantAmount { get; set; }
        public string AccountantNote { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public bool? Inactive { get; set; }
    }
}
