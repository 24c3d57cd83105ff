/*
 * Input for an overtime registration with the same fields as HROvertimeRegistration, apart from
 * its OvertimeID, CreateDate and ModifyDate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HROvertimeRegistrationLogicInputDto
    {

        public Guid? FK_EmployeeID { get; set; }

        public string FK_ApproverID { get; set; }

        public DateTime? OvertimeDate { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public string Description { get; set; }

        public string CreateUser { get; set; }

        public string ModifyUser { get; set; }

        /// <summary>
        /// Inactive is a plain bool and defaults to false when not set.
        /// </summary>
        public bool Inactive { get; set; }

        public bool? IsApproved { get; set; }

    }
}
