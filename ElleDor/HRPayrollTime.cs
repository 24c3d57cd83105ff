/*
 * Serializable data row for one employee's payroll time on a work date, with up to three in/out
 * pairs, hour totals by category, and audit and soft-delete fields. It has no behavior of its own.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng thời gian tính lương chi tiết của từng nhân viên theo ngày
    /// </summary>
    [Serializable]
    public class HRPayrollTime
    {
        public Guid PayrollTimeID { get; set; }

        /// <summary>
        /// Both foreign-key style IDs are nullable, so a row can exist without an employee or a
        /// period, and readers must check HasValue.
        /// </summary>
        public Guid? FK_EmployeeID { get; set; }

        public Guid? FK_PayrollPeriodID { get; set; }

        public DateTime WorkDate { get; set; }

        public int RowIndex { get; set; }

        /// <summary>
        /// WorkingDays is a non-nullable decimal, so it holds fractional days and defaults to 0,
        /// never null.
        /// </summary>
        public decimal WorkingDays { get; set; }

        public decimal? OvertimeHours { get; set; }

        public decimal? AdditionalDays { get; set; }

        // vào ra ca 1	
        public DateTime? InW1 { get; set; }
        /// <summary>
        /// Each In and Out time is nullable on its own, so a check-in can be stored without a
        /// matching check-out.
        /// </summary>
        public DateTime? OutW1 { get; set; }
        // vào ra ca 2
        public DateTime? InW2 { get; set; }
        public DateTime? OutW2 { get; set; }
        // vào ra ca 3
        public DateTime? InW3 { get; set; }
        public DateTime? OutW3 { get; set; }

        public decimal? TangCa150Hour { get; set; }

        public decimal? CN200Hour { get; set; }

        public decimal? Holiday300Hour { get; set; }

        public bool? DuocPhepTangCa { get; set; }

        public decimal? Night30Hour { get; set; }

        public decimal? Night50Hour { get; set; }

        public decimal? BoSung { get; set; }

        public int? RowStatus { get; set; }

        /// <summary>
        /// CalulationDate is a string, not a DateTime, so nothing here parses or checks its format.
        /// </summary>
        public string CalulationDate { get; set; }

        public int? Som { get; set; }

        public int? Tre { get; set; }

        public decimal? TongGio { get; set; }
        public string Ca { get; set; }

        public string MachineIn { get; set; }

        public string MachineOut { get; set; }

        public string Note { get; set; }

        public bool? ManualEdit { get; set; }

        public DateTime? CreatedDate { get; set; }

        public string CreateUser { get; set; }

        public DateTime? LastModifyDate { get; set; }

        public string LastModifyUser { get; set; }

        public bool Inactive { get; set; }

        public byte[] RowVersion { get; set; }

    }
}
