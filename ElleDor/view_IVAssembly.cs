/*
 * Serializable record of auto-properties with no behaviour, holding quantities, prices, several
 * status codes and posting stamps exactly as assigned. Totals, status texts and names are stored
 * fields, not computed ones, so whoever fills an instance must keep them consistent with the
 * matching codes and amounts.
 */
using System;
using ElleDor;


namespace ElleDor
{

    [Serializable]
    public class view_IVAssembly
    {
        public System.Guid AssemblyId { get; set; }
        public int AssemblyType { get; set; }
        public string AssemblyNo { get; set; }
        public System.Guid FK_StockId { get; set; }
        public System.Guid FK_InventoryItem { get; set; }
        /// <summary>
        /// Non-nullable, so an unset instance reads 0 rather than null, unlike DeclaredOutQty and
        /// DeclaredInQty.
        /// </summary>
        public decimal Quantity { get; set; }
        public string CreateUser { get; set; }
        public System.DateTime CreateDate { get; set; }
        public bool Inactive { get; set; }
        public string Note { get; set; }
        public System.Guid FK_StockIdDetail { get; set; }
        public string CreateFullName { get; set; }
        public string StockMasterName { get; set; }
        public string InventoryItemName { get; set; }
        public string StockDetailName { get; set; }
        public string DataPeriod { get; set; }
        public Nullable<System.DateTime> TransactionDate { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public string UnitName { get; set; }
        public string ModifyUser { get; set; }
        public Nullable<System.DateTime> ModifyDate { get; set; }
        public Nullable<System.DateTime> MasterLotDate { get; set; }
        public string MasterLotNo { get; set; }
        /// <summary>
        /// Nullable code stored next to TransactionStatusText; neither is derived from the other
        /// here.
        /// </summary>
        public Nullable<int> TransactionStatus { get; set; }
        public string TransactionStatusText { get; set; }
        public Nullable<int> BatchType { get; set; }
        public Nullable<int> BatchStatus { get; set; }
        public Nullable<System.Guid> FK_GLOrder { get; set; }
        public Nullable<long> FK_GLProductionOrder { get; set; }
        /// <summary>
        /// OutStatus and InStatus are bytes, which limits them to 0 through 255, and they default
        /// to 0 when unset.
        /// </summary>
        public byte OutStatus { get; set; }
        public byte InStatus { get; set; }
        public string OutPostedBy { get; set; }
        public Nullable<System.DateTime> OutPostedDate { get; set; }
        public string InPostedBy { get; set; }
        public Nullable<System.DateTime> InPostedDate { get; set; }
        public Nullable<decimal> DeclaredOutQty { get; set; }
        public Nullable<decimal> DeclaredInQty { get; set; }
    }
}
