/*
 * Input for one day of time records for an employee in a payroll period: the work date, day and
 * overtime counts, two in/out time pairs, hour figures at several levels, a DuocPhepTangCa flag,
 * BoSung, a note, audit users and row version bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;
namespace ElleDor.Models
{
    public class HRPayrollTimeLogicInputDto
    {

        public Guid? FK_EmployeeID { get; set; }

        public Guid? FK_PayrollPeriodID { get; set; }

        /// <summary>
        /// WorkDate and WorkingDays are not nullable, so they read as DateTime.MinValue and zero
        /// when unset.
        /// </summary>
        public DateTime WorkDate { get; set; }

        public decimal WorkingDays { get; set; }

        public decimal? OvertimeHours { get; set; }

        public decimal? AdditionalDays { get; set; }

        public string Note { get; set; }

        public string CreateUser { get; set; }

        public string LastModifyUser { get; set; }

        public byte[] RowVersion { get; set; }

        /// <summary>
        /// InW1/OutW1 and InW2/OutW2 form two nullable pairs, so a day can hold two pairs, one pair
        /// or none.
        /// </summary>
        public DateTime? InW1 { get; set; }

        public DateTime? OutW1 { get; set; }

        public DateTime? InW2 { get; set; }

        public DateTime? OutW2 { get; set; }

        public decimal? TangCa150Hour { get; set; }

        public decimal? CN200Hour { get; set; }

        public decimal? Holiday300Hour { get; set; }

        public bool? DuocPhepTangCa { get; set; }

        public decimal? Night30Hour { get; set; }

        public decimal? Night50Hour { get; set; }

        public decimal? BoSung { get; set; }

    }
}
