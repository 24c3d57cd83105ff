/*
 * Serializable, logic-free holder for one record. It has a Guid key, a name, non-null StartDate
 * and EndDate, a description, audit fields, the IsPaid and IsLoop flags, and two full-name
 * strings.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// View view_HRPublicHoliday
    /// </summary>
    [Serializable]
    public class view_HRPublicHoliday
    {
        public Guid HolidayID { get; set; }
        public string HolidayName { get; set; }
        /// <summary>
        /// Both dates are plain DateTime, so an unset one reads DateTime.MinValue; the class stores
        /// whatever pair it is given, with no ordering between them enforced.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Description { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
        public bool IsPaid { get; set; }
        public string BFullName { get; set; }
        public string CFullName { get; set; }
        public bool IsLoop { get; set; }
    }
}
