/*
 * Input for one item tied to a leave-job request. It names an employee, an email employee and a
 * system machine, and has four approval slots named IT, KT, TP and NS, each with a string approver
 * id and a nullable date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRLeaveJobObjectLogicInputDto
    {

        public string ShortCode { get; set; }

        public string Reason { get; set; }

        public Guid? FK_LeaveJobRequestID { get; set; }

        public Guid? FK_EmployeeID { get; set; }

        public Guid? FK_EmailEmployeeID { get; set; }

        public Guid? FK_SystemMachineID { get; set; }

        public string FK_ITApproveID { get; set; }

        public DateTime? ITApproveDate { get; set; }

        public string ITNote { get; set; }

        public string FK_KTApproveID { get; set; }

        public DateTime? KTApproveDate { get; set; }

        public string KTNote { get; set; }

        public string FK_TPApproveID { get; set; }

        public DateTime? TPApproveDate { get; set; }

        public string TPNote { get; set; }

        /// <summary>
        /// The NS slot has an approver and a date but no note, unlike the IT, KT and TP slots.
        /// </summary>
        public string FK_NSApproveID { get; set; }

        public DateTime? NSApproveDate { get; set; }

        public string CreateUser { get; set; }

        public string ModifyUser { get; set; }

        public DateTime? DayOff { get; set; }

        /// <summary>
        /// FK_ObjectStatusId is a nullable int, while the other keys are nullable Guids or strings.
        /// </summary>
        public int? FK_ObjectStatusId { get; set; }

    }
}
