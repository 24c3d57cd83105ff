/*
 * A serializable line holder that ties a long FK_ProductionOrder to an FK_GLOrder Guid and a long
 * FK_GLProductionOrder. It also holds product name, TradeMark, an int PlannedQty, an optional
 * LineNumber and a Note.
 */
using System;

namespace ElleDor
{
    #region [Bang IVProductionOrderLine]
    [Serializable]
    public class IVProductionOrderLine
    {
        public Guid Id { get; set; }
        public long FK_ProductionOrder { get; set; }
        public Guid FK_GLOrder { get; set; }
        public long FK_GLProductionOrder { get; set; }
        public string ProductName { get; set; }
        public string TradeMark { get; set; }
        public int PlannedQty { get; set; }
        public int? LineNumber { get; set; }
        public string Note { get; set; }
    }
    #endregion
}
