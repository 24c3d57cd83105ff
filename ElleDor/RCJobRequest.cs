/*
 * Serializable job request: a Guid key and request code, department and position Guids, a
 * quantity, and description, requirements and reason text. It also holds a salary with an optional
 * min/max range, requester and approver fields with optional dates, an approval note, an integer
 * status, audit fields and an inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ElleDor
{
    [Serializable]
    public class RCJobRequest
    {
        public System.Guid RequestId { get; set; }
        public string RequestCode { get; set; }
        public System.Guid FK_Department { get; set; }
        public System.Guid FK_Position { get; set; }
        public int Quantity { get; set; }
        public string JobDescription { get; set; }
        public string Requirements { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Salary is a required decimal while each range bound is nullable on its own, so one bound
        /// may be present without the other.
        /// </summary>
        public decimal Salary { get; set; }
        public Nullable<decimal> SalaryRangeMin { get; set; }
        public Nullable<decimal> SalaryRangeMax { get; set; }
        public string RequestUser { get; set; }
        /// <summary>
        /// Nullable, unlike CreateDate, so a row can hold no request date while CreateDate always
        /// has a value.
        /// </summary>
        public Nullable<System.DateTime> RequestDate { get; set; }
        public string ApproveUser { get; set; }
        public Nullable<System.DateTime> ApproveDate { get; set; }
        public string ApproveNote { get; set; }
        public int FK_Status { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public bool Inactive { get; set; }
    }
}
