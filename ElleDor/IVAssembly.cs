/*
 * Serializable assembly header with no methods: an item, stock and quantity, optional price, lot
 * and order links, plus separate posting fields for the out side and the in side. Because of
 * [Serializable], every property's backing field is part of the serialized form, so renaming or
 * retyping a property changes that shape.
 */
using System;

namespace ElleDor
{
	[System.Serializable]
	public class IVAssembly
	{

		public Guid AssemblyId { get; set; }
		public int AssemblyType { get; set; }
		public string AssemblyNo { get; set; }
		public Guid FK_StockId { get; set; }
		public Guid FK_InventoryItem { get; set; }
		/// <summary>
		/// Non-nullable decimal, unlike the decimal? declared out and in quantities further down,
		/// which may stay null.
		/// </summary>
		public decimal Quantity { get; set; }
		public string CreateUser { get; set; }
		public DateTime CreateDate { get; set; }
		public bool Inactive { get; set; }
		public string Note { get; set; }
		/// <summary>
		/// A second required stock Guid besides FK_StockId; both cannot be null.
		/// </summary>
		public Guid FK_StockIdDetail { get; set; }
		public decimal? Price { get; set; }
		public decimal? TotalPrice { get; set; }
		public string UnitName { get; set; }
		public DateTime? TransactionDate { get; set; }
		public string DataPeriod { get; set; }
		public string ModifyUser { get; set; }
		public DateTime? ModifyDate { get; set; }
		public string MasterLotNo { get; set; }
		public DateTime? MasterLotDate { get; set; }
		public int? TransactionStatus { get; set; }
		public Guid? FK_GLOrder { get; set; }
		/// <summary>
		/// long?, the same type as FK_GLProductionOrder in IVBOM, IVAssemblyOutput and
		/// IVDGIssueDetail, while IVBTPReceiptDetail and IVDGIssuePO use a non-nullable long.
		/// </summary>
		public long? FK_GLProductionOrder { get; set; }
		public int? BatchType { get; set; }
		public int? BatchStatus { get; set; }
		public Guid? FK_ProductionBatchId { get; set; }
		/// <summary>
		/// byte, so any status code stored here must fit 0 to 255; unset, it is 0, as is InStatus.
		/// </summary>
		public byte OutStatus { get; set; }
		public byte InStatus { get; set; }
		/// <summary>
		/// Each side keeps its own posted-by user and nullable posted date, so either side can be
		/// filled without the other.
		/// </summary>
		public string OutPostedBy { get; set; }
		public DateTime? OutPostedDate { get; set; }
		public string InPostedBy { get; set; }
		public DateTime? InPostedDate { get; set; }
		public decimal? DeclaredOutQty { get; set; }
		public decimal? DeclaredInQty { get; set; }

	}
}
