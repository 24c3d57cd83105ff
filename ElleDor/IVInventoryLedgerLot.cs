/*
 * Serializable lot-level ledger entry with every field of IVInventoryLedger under matching names,
 * plus lot number and date, supplier, transaction date and a PI number. Its own key is
 * InventoryLedgerLotId, and RefDetailID is spelled with a capital ID, so code mapping between the
 * two ledgers by name must handle both differences.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventoryLedgerLot
	{

		public Guid InventoryLedgerLotId { get; set; }
		public Guid FK_InventoryItemId { get; set; }
		public Guid FK_StockId { get; set; }
		public string LotNo { get; set; }
		public DateTime? LotDate { get; set; }
		public Guid? RefId { get; set; }
		/// <summary>
		/// Spelled RefDetailID, unlike RefDetailId in IVInventoryLedger.
		/// </summary>
		public Guid? RefDetailID { get; set; }
		public string RefNo { get; set; }
		/// <summary>
		/// Non-nullable decimals, so they read 0 when unset rather than null.
		/// </summary>
		public decimal InwardQuantity { get; set; }
		public decimal OutwardQuantity { get; set; }
		public DateTime? CreateDate { get; set; }
		public DateTime? ModifyDate { get; set; }
		public string CreateUser { get; set; }
		public string ModifyUser { get; set; }
		public decimal? BeforeQuantity { get; set; }
		public decimal? AfterQuantity { get; set; }
		public int? TransactionTypeId { get; set; }
		public string DataPeriod { get; set; }
		public string Direction { get; set; }
		public string ShortCode { get; set; }
		public string Note { get; set; }
		public Guid? RefAssemblyId { get; set; }
		/// <summary>
		/// Guid?, the same type as IVInventorySupplier.SupplierId.
		/// </summary>
		public Guid? FK_SupplierId { get; set; }
		public DateTime? TransactionDate { get; set; }
		public string PiNumber { get; set; }

	}
}
