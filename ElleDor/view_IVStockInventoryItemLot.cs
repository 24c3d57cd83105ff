/*
 * Carries one lot's stock position for an item in a stock and data period. It holds the lot number
 * and date, opening, in and out quantities, the lot quantity, item and group details, and status
 * and type display values. It adds the supplier, a transaction date and a PI number. It has the
 * same shape as the item-level stock view, at lot level, and holds data only.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVStockInventoryItemLot
    {
        public System.Guid StockInventoryLotId { get; set; }
        /// <summary>
        /// The stock and item keys are required Guids here, unlike the nullable ones in the
        /// item-level stock view.
        /// </summary>
        public System.Guid FK_StockId { get; set; }
        public System.Guid FK_InventoryItemId { get; set; }
        public string Lot { get; set; }
        public Nullable<System.DateTime> LotDate { get; set; }
        /// <summary>
        /// Unlike the item-level view, the opening, in and out quantities are nullable, so adding
        /// them in C# yields null if any one is null.
        /// </summary>
        public Nullable<decimal> InitQuantity { get; set; }
        public Nullable<decimal> InQuantity { get; set; }
        public Nullable<decimal> OutQuantity { get; set; }
        public string DataPeriod { get; set; }
        public string StockName { get; set; }
        public System.Guid FK_OrganizationId { get; set; }
        public Nullable<System.Guid> FK_Department { get; set; }
        public string InventoryItemName { get; set; }
        public string Barcode { get; set; }
        public string InventoryItemCode { get; set; }
        /// <summary>
        /// Stored as given; this class does not compute it from the quantities above.
        /// </summary>
        public Nullable<decimal> InventoryLotQuantity { get; set; }
        public string UnitName { get; set; }
        public string GroupName { get; set; }
        public Nullable<int> FK_StockInventoryStatusId { get; set; }
        public string StockInventoryStatusName { get; set; }
        public string TextColor { get; set; }

        public Nullable<int> ItemType { get; set; }
        public string TypeName { get; set; }
        public Nullable<int> AssetType { get; set; }
        public string AssetName { get; set; }
        public string AssetColor { get; set; }
        public string ItemTypeColor { get; set; }
        public string TenThuongGoi { get; set; }
        /// <summary>
        /// A date kept apart from LotDate and TransactionDate; no relation between the three is set
        /// here.
        /// </summary>
        public Nullable<DateTime> CreateLot { get; set; }
        public string VendorItemName { get; set; }
        /// <summary>
        /// A string rather than a decimal, so arithmetic on it needs parsing first.
        /// </summary>
        public string ActualQuantity { get; set; }
        public Nullable<System.Guid> RefId { get; set; }
        public string GroupDetailName { get; set; }
        /// <summary>
        /// The supplier key, code and name are stored independently, with nothing here keeping them
        /// consistent.
        /// </summary>
        public Nullable<System.Guid> FK_SupplierId { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public System.Nullable<decimal> InvoiceQuantity { get; set; }
        public Nullable<System.DateTime> TransactionDate { get; set; }
        public string PiNumber { get; set; }
    }
}
