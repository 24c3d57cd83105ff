/*
 * A serializable log row that records one action on a DataPeriod for an FK_StockId: who acted,
 * when, with a Note and a Detail string.
 */
using System;

namespace ElleDor
{
    #region [Bang IVPeriodHistory]
    [Serializable]
    public class IVPeriodHistory
    {
        public Guid HistoryId { get; set; }
        public Guid FK_StockId { get; set; }
        public string DataPeriod { get; set; }
        /// <summary>Close, Open, Relock</summary>
        public string ActionType { get; set; }
        /// <summary>
        /// ActionDate is non-nullable, so a value that was never set is DateTime.MinValue.
        /// </summary>
        public DateTime ActionDate { get; set; }
        public string ActionBy { get; set; }
        public string ActionByName { get; set; }
        public string Note { get; set; }
        /// <summary>JSON chi tiết bổ sung</summary>
        public string Detail { get; set; }
    }
    #endregion
}
