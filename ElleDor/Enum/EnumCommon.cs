namespace ElleDor
{
    public static class EnumCommon
    {
        /// <summary>
        /// Matches IVAssemblyType.AssemblyTypeId.
        /// </summary>
        public enum AssemblyType
        {
            Assembly = 1,
            DisAssembly = 2
        }

        /// <summary>
        /// IVInventoryItem.ItemType; 0 is a plain item, 1 an item built by assembly.
        /// </summary>
        public enum ItemType
        {
            Assembly = 1
        }

        /// <summary>
        /// Hard ids of the IVStockTransactionType table.
        /// </summary>
        public enum StockTransactionType
        {
            AsemblyIn = 13,
            DisAssemblyIn = 14,
            Assembly = 64,
            DisAssembly = 65
        }
    }
}
