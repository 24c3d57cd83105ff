/*
 * Serializable log entry for a cost adjustment, naming the invoice, inbound transaction, item,
 * stock and lot it touches, and holding old and new unit price and VAT rate, quantities and
 * deltas. It has no methods, so every amount is stored as given and none is computed here.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVCostAdjustmentLog
	{

		public Guid AdjustmentId { get; set; }
		public Guid FK_InvoiceId { get; set; }
		public Guid FK_InvoiceItemId { get; set; }
		public Guid FK_TransactionInId { get; set; }
		public Guid FK_TransactionInDetailId { get; set; }
		public Guid FK_InventoryItemId { get; set; }
		public Guid FK_StockId { get; set; }
		public string LotNo { get; set; }
		public string DataPeriod { get; set; }
		/// <summary>
		/// Both unit prices are non-nullable decimals, while the VAT rates below are decimal? and
		/// may be null.
		/// </summary>
		public decimal OldUnitPrice { get; set; }
		public decimal NewUnitPrice { get; set; }
		public decimal? OldVATRate { get; set; }
		public decimal? NewVATRate { get; set; }
		public decimal InQuantity { get; set; }
		/// <summary>
		/// The in and out deltas and TotalAdjustmentAmount are separate stored decimals; nothing in
		/// this class ties them together.
		/// </summary>
		public decimal DeltaInAmount { get; set; }
		public decimal OutQuantityAdjusted { get; set; }
		public decimal DeltaOutAmount { get; set; }
		public decimal TotalAdjustmentAmount { get; set; }
		public int AdjustmentType { get; set; }
		/// <summary>
		/// Named CreatedUser and CreatedDate, not CreateUser and CreateDate as in the other
		/// classes, so code copying by property name must treat them as different names.
		/// </summary>
		public string CreatedUser { get; set; }
		public DateTime CreatedDate { get; set; }
		public string Note { get; set; }

	}
}
