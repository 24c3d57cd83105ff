/*
 * Serializable record of a job request keyed by RequestId. It holds the department, position,
 * quantity, descriptions, salary figures, request and approval steps, status and audit fields,
 * followed by resolved names and a status color.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_RCJobRequest
    {
        public Guid RequestId { get; set; }
        public string RequestCode { get; set; }
        public Guid FK_Department { get; set; }
        public Guid FK_Position { get; set; }
        public int Quantity { get; set; }
        public string JobDescription { get; set; }
        public string Requirements { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Salary is a non-nullable decimal that defaults to zero, while SalaryRangeMin and
        /// SalaryRangeMax are nullable, so either range bound can be absent.
        /// </summary>
        public decimal Salary { get; set; }
        public decimal? SalaryRangeMin { get; set; }
        public decimal? SalaryRangeMax { get; set; }
        public string RequestUser { get; set; }
        /// <summary>
        /// RequestDate and ApproveDate are nullable, so either step's date can be absent, while
        /// CreateDate is not nullable and reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime? RequestDate { get; set; }
        public string ApproveUser { get; set; }
        public DateTime? ApproveDate { get; set; }
        public string ApproveNote { get; set; }
        public int FK_Status { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool Inactive { get; set; }

        public string DepartmentName { get; set; }
        public int? FK_Branch { get; set; }
        public string PositionName { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public string RequestFullName { get; set; }
        public string ApproveFullName { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
    }
}
