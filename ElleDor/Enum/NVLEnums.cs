namespace ElleDor
{
    public static class NVLEnums
    {
        /// <summary>
        /// IVStockTake.Status: saving counts moves 0 to 1, and 2 and above locks the sheet.
        /// </summary>
        public enum StockTakeStatus
        {
            Draft = 0,
            InProgress = 1,
            Completed = 2,
            Adjusted = 3
        }

        /// <summary>
        /// IVStockTake.StockTakeType; any other value is an unscheduled count.
        /// </summary>
        public enum StockTakeType
        {
            Periodic = 0
        }
    }
}
