/*
 * Serializable employee-type record with properties only.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HREmployeeType
    /// </summary>
    [Serializable]
    public class HREmployeeType
    {
        public Guid EmployeeTypeID { get; set; }
        public string ShortCode { get; set; }
        public string EmployeeTypeName { get; set; }
        /// <summary>
        /// IsActive and Inactive are separate flags; nothing keeps them opposite, so both can be
        /// true at once.
        /// </summary>
        public bool IsActive { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        public int? WorkingType { get; set; }
        /// <summary>
        /// SalaryAdvanceMax, HolidayCount and HolidayOverMonth are nullable ints with no range
        /// checks, so this class accepts negative values.
        /// </summary>
        public int? SalaryAdvanceMax { get; set; }
        public int? HolidayCount { get; set; }
        public int? HolidayOverMonth { get; set; }
        public bool? IsOvertime { get; set; }
        public string TypeColor { get; set; }
    }
}
