/*
 * Input for a salary advance request: the employee, an int Amount and a reason, then head, human
 * resource and accountant steps, the stages also named in HRSalaryAdvEnum. Each step has a string
 * approver key, an optional amount and a note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRSalaryAdvanceLogicInputDto
    {

        public Guid FK_Employee { get; set; }

        /// <summary>
        /// All amounts here are ints, so fractional values cannot be held.
        /// </summary>
        public int Amount { get; set; }

        public string Reason { get; set; }

        public string CreateUser { get; set; }

        public string FK_HeadEmployee { get; set; }

        public int? HeadApproveAmount { get; set; }

        public string HeadNote { get; set; }

        public string FK_HumanResource { get; set; }

        public int? HumanResourceAmount { get; set; }

        public string HumanResourceNote { get; set; }

        public string FK_Accountant { get; set; }

        public int? AccountantAmount { get; set; }

        public string AccountantNote { get; set; }

    }
}
