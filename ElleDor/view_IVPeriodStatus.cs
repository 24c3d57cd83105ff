/*
 * Carries the status of one stock for one data period: who closed or locked it and when, a display
 * form of the period and status, and a note.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVPeriodStatus
    {
        public System.Guid PeriodStatusId { get; set; }
        public System.Guid FK_StockId { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public string DataPeriod { get; set; }
        public string PeriodDisplay { get; set; }
        /// <summary>
        /// Status and StatusDisplay are separate strings with nothing here keeping them matched.
        /// ClosedBy and LockedBy are also set independently of Status.
        /// </summary>
        public string Status { get; set; }
        public string StatusDisplay { get; set; }
        public string ClosedBy { get; set; }
        public Nullable<System.DateTime> ClosedDate { get; set; }
        public string LockedBy { get; set; }
        public Nullable<System.DateTime> LockedDate { get; set; }
        public string Note { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
    }
}
