using System;

namespace ElleDor
{
/// <summary>
/// One finished goods line of a receipt, with planned and actual quantities from the production
/// order.
/// </summary>
[Serializable]
	public class view_IVTPReceiptDetail
	{
		public Guid DetailId
		{
			get;
			set;
		}
		/// <summary>
		/// Tham chiếu đến bảng TP_Receipt.Id
		/// </summary>
		public Guid FK_ReceiptId
		{
			get;
			set;
		}
		/// <summary>
		/// FK lệnh sản xuất (Production Order)
		/// </summary>
		public long FK_GLProductionOrder
		{
			get;
			set;
		}
		/// <summary>
		/// FK thành phẩm (Tham chiếu InvInventoryItems.Id)
		/// </summary>
		public Guid FK_InventoryItem
		{
			get;
			set;
		}
		/// <summary>
		/// Số lô hàng
		/// </summary>
		public string LotNo
		{
			get;
			set;
		}
		/// <summary>
		/// Số lượng kế hoạch lệnh sản xuất
		/// </summary>
		public int? PlannedTargetQty
		{
			get;
			set;
		}
		/// <summary>
		/// Số lượng kế hoạch chi tiết lệnh sản xuất
		/// </summary>
		public int? PlannedDetailQty
		{
			get;
			set;
		}
		/// <summary>
		/// Số lượng thực tế lệnh sản xuất
		/// </summary>
		public int? ActualTargetQty
		{
			get;
			set;
		}
		/// <summary>
		/// Số lượng thực tế chi tiết lệnh sản xuất
		/// </summary>
		public int? ActualDetailQty
		{
			get;
			set;
		}
		/// <summary>
		/// Giá thành phẩm
		/// </summary>
		public decimal? Price
		{
			get;
			set;
		}
		/// <summary>
		/// Tổng tiền
		/// </summary>
		public decimal? TotalPrice
		{
			get;
			set;
		}
		/// <summary>
		/// Link to the stock receipt line made from this row; null until one exists.
		/// </summary>
		public Guid? FK_TransactionInDetailId
		{
			get;
			set;
		}
		/// <summary>
		/// Ghi chú
		/// </summary>
		public string Note
		{
			get;
			set;
		}
		/// <summary>
		/// Thứ tự dòng
		/// </summary>
		public int? LineNumber
		{
			get;
			set;
		}
	}
}
