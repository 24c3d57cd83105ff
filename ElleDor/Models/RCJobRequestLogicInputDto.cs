/*
 * Carries the fields of a job request: the department and position asked for, how many, the job
 * text and reason, pay, the requesting and approving users with the approval outcome, and the
 * request's code, date and status.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// RCJobRequestLogicInputDto
    /// </summary>
    public class RCJobRequestLogicInputDto
    {
        public Guid FK_Department { get; set; }
        public Guid FK_Position { get; set; }
        public int Quantity { get; set; }
        public string JobDescription { get; set; }
        public string Requirements { get; set; }
        public string Reason { get; set; }
        public decimal Salary { get; set; }
        /// <summary>
        /// SalaryRangeMin and SalaryRangeMax are nullable while Salary is not, so a request may
        /// leave the range open but always carries a Salary, 0 when unset.
        /// </summary>
        public decimal? SalaryRangeMin { get; set; }
        public decimal? SalaryRangeMax { get; set; }
        public string RequestUser { get; set; }
        public string ApproveUser { get; set; }
        /// <summary>
        /// ApproveDate is nullable, so an approval date can stay unset.
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        public string ApproveNote { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public string RequestCode { get; set; }
        public DateTime? RequestDate { get; set; }
        public int FK_Status { get; set; }

    }
}
