/*
 * Carries one lot-level ledger row. Like the item-level ledger row, it records inward and outward
 * quantities, before and after quantities, and the reference behind the movement. It adds the lot
 * number and date, the supplier, a transaction date and a PI number. It has no behavior, so the
 * lot, item and stock keys are only stored values and nothing here ties them together.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public class view_IVInventoryLedgerLot
    {
        public System.Guid InventoryLedgerLotId { get; set; }
        public System.Guid FK_InventoryItemId { get; set; }
        public System.Guid FK_StockId { get; set; }
        public string LotNo { get; set; }
        public Nullable<System.DateTime> LotDate { get; set; }
        public Nullable<System.Guid> RefId { get; set; }
        /// <summary>
        /// Spelled RefDetailID here but RefDetailId on the item-level ledger row, so code that
        /// copies between the two by exact property name will not pair these.
        /// </summary>
        public Nullable<System.Guid> RefDetailID { get; set; }
        public string RefNo { get; set; }
        /// <summary>
        /// Unlike the item-level ledger row, the two movement quantities here are non-nullable
        /// decimals, so an unset side reads as 0 rather than null.
        /// </summary>
        public decimal InwardQuantity { get; set; }
        public decimal OutwardQuantity { get; set; }
        public string InventoryItemName { get; set; }
        public string StockName { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string CreateUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public string ModifyUser { get; set; }
        public string CreateFullName { get; set; }
        public string ModifyFullName { get; set; }
        public Nullable<decimal> BeforeQuantity { get; set; }
        public Nullable<decimal> AfterQuantity { get; set; }
        public string TransactionName { get; set; }
        public string UnitName { get; set; }
        public string ShortCode { get; set; }
        public Nullable<int> TransactionTypeId { get; set; }
        public string Note { get; set; }
        public Nullable<System.Guid> RefAssemblyId { get; set; }
        public string Direction { get; set; }
        public string CreateDateOnly { get; set; }
        public string CreateTime { get; set; }
        /// <summary>
        /// The supplier key, code and name are set independently; nothing here keeps the code and
        /// name in step with the key.
        /// </summary>
        public Nullable<System.Guid> FK_SupplierId { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public Nullable<System.DateTime> GroupDate { get; set; }
        /// <summary>
        /// Kept apart from CreateDate and GroupDate; this class does not relate the three dates.
        /// </summary>
        public Nullable<System.DateTime> TransactionDate { get; set; }
        public string PiNumber { get; set; }
    }
}
