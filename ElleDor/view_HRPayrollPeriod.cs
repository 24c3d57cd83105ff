/*
 * Serializable, logic-free holder for one record. It has a Guid key, a nullable organization Guid,
 * ShortCode and YearMonth text, a non-null StartDate and EndDate, a nullable IsLocked flag, audit
 * fields, and nullable count and sum columns.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPayrollPeriod
    /// </summary>
    [Serializable]
    public class view_HRPayrollPeriod
    {
        public Guid PayrollPeriodID { get; set; }
        public Guid? FK_OrganizationID { get; set; }
        public string ShortCode { get; set; }
        public string YearMonth { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// bool? has three states: a test like IsLocked == true treats null the same as false,
        /// while IsLocked.Value throws InvalidOperationException on null.
        /// </summary>
        public bool? IsLocked { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public Byte[] RowVersion { get; set; }
        /// <summary>
        /// Int32? and Decimal? are the same types as int? and decimal?; each stays null until set.
        /// </summary>
        public Int32? SoLaoDong { get; set; }
        public Decimal? NgayCong { get; set; }
        public Decimal? GioTangCa { get; set; }
        public Decimal? TongThuNhap { get; set; }
        public string CRFullName { get; set; }
        public string ShortName { get; set; }
        public string OrganizationName { get; set; }
        public string UPUFullName { get; set; }
        public string ShowName { get; set; }
    }
}
