/*
 * A serializable status lookup row with an int key, a name and a TextColor string.
 */
using System;

namespace ElleDor
{
    #region [Bang IVStockInventoryStatus]
    [Serializable]
    public class IVStockInventoryStatus
    {
        public int StockInventoryStatusId { get; set; }
        public string StockInventoryStatusName { get; set; }
        public string TextColor { get; set; }
    }
    #endregion
}
