/*
 * A serializable status row keyed by stock Guid and DataPeriod. It holds closing and locking user
 * and date fields and a required StartDate to EndDate range.
 */
using System;

namespace ElleDor
{
    #region [Bang IVPeriodStatus]
    [Serializable]
    public class IVPeriodStatus
    {
        public Guid PeriodStatusId { get; set; }
        public Guid FK_StockId { get; set; }
        public string DataPeriod { get; set; }
        /// <summary>Open / CountingOpen / CountingClosed / Closed / Locked</summary>
        public string Status { get; set; }
        /// <summary>
        /// ClosedBy/ClosedDate and LockedBy/LockedDate are separate pairs; nothing here keeps them
        /// in step with Status.
        /// </summary>
        public string ClosedBy { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string LockedBy { get; set; }
        public DateTime? LockedDate { get; set; }
        public string Note { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
    #endregion
}
