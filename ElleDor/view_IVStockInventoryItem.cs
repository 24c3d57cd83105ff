/*
 * Carries one item's stock position in one stock and data period. It holds the opening, in and out
 * quantities, a separate inventory quantity and cost price, item and group details, status and
 * type display values with colours, and an invoice quantity. It holds data only, so every figure
 * is stored as given.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVStockInventoryItem
    {
        public System.Guid StockInventoryId
        {
            get;
            set;
        }

        /// <summary>
        /// FK_StockId and FK_InventoryItemId are nullable here, unlike the required keys on the
        /// lot-level stock view.
        /// </summary>
        public Nullable<System.Guid> FK_StockId
        {
            get;
            set;
        }

        public Nullable<System.Guid> FK_InventoryItemId
        {
            get;
            set;
        }

        /// <summary>
        /// InitQUantity, InQuantity and OutQuantity are non-nullable decimals, so unset values read
        /// as 0.
        /// </summary>
        public decimal InitQUantity
        {
            get;
            set;
        }

        public decimal InQuantity
        {
            get;
            set;
        }

        public decimal OutQuantity
        {
            get;
            set;
        }

        public string DataPeriod
        {
            get;
            set;
        }

        public string StockName
        {
            get;
            set;
        }

        public System.Guid FK_OrganizationId
        {
            get;
            set;
        }

        public Nullable<System.Guid> FK_Department
        {
            get;
            set;
        }

        public string InventoryItemName { get; set; }
        public string Barcode { get; set; }
        public string InventoryItemCode { get; set; }
        public decimal? CostPrice { get; set; }
        /// <summary>
        /// Nullable and stored as given; nothing here computes it from the opening, in and out
        /// quantities above.
        /// </summary>
        public Nullable<decimal> InventoryQuantity { get; set; }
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
        public string VendorItemName { get; set; }
        /// <summary>
        /// A string, unlike the decimal quantities, so using it in arithmetic needs parsing first.
        /// </summary>
        public string ActualQuantity { get; set; }
        public Nullable<System.Guid> RefId { get; set; }
        public string GroupDetailName { get; set; }
        /// <summary>
        /// A required Guid, while the stock and item keys above are nullable.
        /// </summary>
        public System.Guid InventoryItemGroupId { get; set; }
        public Nullable<decimal> InvoiceQuantity { get; set; }
    }
}
