/*
 * Serializable stock ledger entry for one item in one stock, with references, inward and outward
 * quantities, before and after quantities, transaction type, period and direction. It has no
 * methods, so no balance is computed here, and every quantity is stored as given.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVInventoryLedger
	{

		public Guid InventoryLedgerId { get; set; }
		public Guid FK_InventoryItemId { get; set; }
		public Guid FK_StockId { get; set; }
		public Guid? RefId { get; set; }
		public string RefNo { get; set; }
		public Guid? RefDetailId { get; set; }
		/// <summary>
		/// All four quantity fields are decimal?, unlike IVInventoryLedgerLot, where inward and
		/// outward are non-nullable.
		/// </summary>
		public decimal? InwardQuantity { get; set; }
		public decimal? OutwardQuantity { get; set; }
		public DateTime? CreateDate { get; set; }
		public DateTime? ModifyDate { get; set; }
		public string CreateUser { get; set; }
		public string ModifyUser { get; set; }
		public decimal? BeforeQuantity { get; set; }
		public decimal? AfterQuantity { get; set; }
		public int? TransactionTypeId { get; set; }
		public string DataPeriod { get; set; }
		/// <summary>
		/// A free string; nothing here limits its values.
		/// </summary>
		public string Direction { get; set; }
		public string ShortCode { get; set; }
		public string Note { get; set; }
		public Guid? RefAssemblyId { get; set; }

	}
}
