/*
 * Input for a leave balance entry with its own Guid Id, an optional RefId, a required employee key
 * and three nullable decimal day amounts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRLeaveRequestBalanceLogicInputDto
    {

        public Guid Id { get; set; }

        public Guid? RefId { get; set; }

        public Guid FK_EmployeeId { get; set; }

        public decimal? LeaveDay { get; set; }

        public decimal? BeforeDay { get; set; }

        public decimal? AfterDay { get; set; }

    }
}
