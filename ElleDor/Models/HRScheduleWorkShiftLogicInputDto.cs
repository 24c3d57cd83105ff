/*
 * Input assigning up to three shifts to an employee on one WorkDate; Shift1 is a non-nullable
 * Guid, while Shift2 and Shift3 can be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRScheduleWorkShiftLogicInputDto
    {

        public Guid? FK_EmployeeId { get; set; }

        public DateTime WorkDate { get; set; }

        public Guid Shift1 { get; set; }

        public Guid? Shift2 { get; set; }

        public Guid? Shift3 { get; set; }

        public string CreateUser { get; set; }

        public string UpdateUser { get; set; }

    }
}
