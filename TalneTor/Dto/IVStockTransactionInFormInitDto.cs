/*
 * Bundles five lists used to initialize the stock-in transaction form: stocks, suppliers,
 * inventory items, VAT rates and existing stock-in transactions.
 */
using ElleDor;
using System.Collections.Generic;

namespace TalneTor.Dto
{
    public class IVStockTransactionInFormInitDto
    {
        /// <summary>
        /// Each list starts empty rather than null, so consumers can iterate it without a null
        /// check.
        /// </summary>
        public List<view_MenuRole_Stock> StockList { get; set; } = new List<view_MenuRole_Stock>();
        public List<view_IVInventorySupplier> SupplierList { get; set; } = new List<view_IVInventorySupplier>();
        public List<view_IVInventoryItem> InventoryItemList { get; set; } = new List<view_IVInventoryItem>();
        public List<IVInventoryItemVAT> VATList { get; set; } = new List<IVInventoryItemVAT>();
        public List<view_IVStockTransactionIn> TransactionList { get; set; } = new List<view_IVStockTransactionIn>();
    }
}
