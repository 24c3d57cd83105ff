/*
 * Serializable record of pay figures for one employee, identified only by FK_EmployeeID and
 * EmployeeName. Every amount is decimal? except LCBTheoNgayCong, which is a string, and nothing
 * here computes or checks one amount from another.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPaySlip
    /// </summary>
    [Serializable]
    public class view_HRPaySlip
    {
        public Guid? FK_EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public decimal? LuongCoBan { get; set; }
        public decimal? PhuCap { get; set; }
        public decimal? LCBPC { get; set; }
        public decimal? TrachNhiem { get; set; }
        public decimal? TroCap { get; set; }
        public decimal? TongLuong { get; set; }
        public decimal? NgayCongThucTe { get; set; }
        public decimal? PhepNamVaNghiLe { get; set; }
        public string LCBTheoNgayCong { get; set; }
        public decimal? TrachNhiemTheoNgayCong { get; set; }
    }
}
