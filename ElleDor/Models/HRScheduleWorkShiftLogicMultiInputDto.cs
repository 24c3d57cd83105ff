/*
 * Input holding one shift Guid for each of seven day fields, T2 to T7 and CN, for an employee,
 * with a WorkDate and audit users.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRScheduleWorkShiftLogicMultiInputDto
    {

        public Guid? FK_EmployeeId { get; set; }

        public DateTime WorkDate { get; set; }

        /// <summary>
        /// All seven day fields are non-nullable, so an unset one reads as Guid.Empty rather than
        /// null.
        /// </summary>
        public Guid T2 { get; set; }

        public Guid T3 { get; set; }

        public Guid T4 { get; set; }

        public Guid T5 { get; set; }

        public Guid T6 { get; set; }

        public Guid T7 { get; set; }

        public Guid CN { get; set; }

        public string CreateUser { get; set; }

        public string UpdateUser { get; set; }

    }
}
