using System;

namespace ElleDor
{
/// <summary>
/// Finished goods receipt record, joined with stock, user and order number names.
/// </summary>
[Serializable]
	public class view_IVTPReceipt
	{
		public Guid ReceiptId
		{
			get;
			set;
		}
		/// <summary>
		/// Số biên bản
		/// </summary>
		public string ReceiptNo
		{
			get;
			set;
		}
		/// <summary>
		/// Ngày lập biên bản
		/// </summary>
		public DateTime ReceiptDate
		{
			get;
			set;
		}
		/// <summary>
		/// Kỳ dữ liệu (VD: 2025-08)
		/// </summary>
		public string DataPeriod
		{
			get;
			set;
		}
		/// <summary>
		/// Ca sản xuất
		/// </summary>
		public string Shift
		{
			get;
			set;
		}
		/// <summary>
		/// Kho nhập
		/// </summary>
		public Guid FK_StockIn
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
		/// Trạng thái: 0-Nháp, 1-Đã ghi sổ, 2-Đã hủy
		/// </summary>
		public int Status
		{
			get;
			set;
		}
		/// <summary>
		/// Người ghi sổ
		/// </summary>
		public string PostedBy
		{
			get;
			set;
		}
		/// <summary>
		/// Ngày ghi sổ
		/// </summary>
		public DateTime? PostedDate
		{
			get;
			set;
		}
		/// <summary>
		/// Id phiếu nhập kho liên quan
		/// </summary>
		public Guid? FK_TransactionInId
		{
			get;
			set;
		}
		/// <summary>
		/// Tổng số lượng TP nhập kho
		/// </summary>
		public decimal? TotalAmount
		{
			get;
			set;
		}
		public string CreateUser
		{
			get;
			set;
		}
		public DateTime CreateDate
		{
			get;
			set;
		}
		public string ModifyUser
		{
			get;
			set;
		}
		public DateTime? ModifyDate
		{
			get;
			set;
		}
		/// <summary>
		/// Separate from Status; a cancelled receipt and an inactive one are not the same flag.
		/// </summary>
		public bool Inactive
		{
			get;
			set;
		}
		public string CRFullName
		{
			get;
			set;
		}
		public string MDFullName
		{
			get;
			set;
		}
		public string StockCode
		{
			get;
			set;
		}
		public string StockName
		{
			get;
			set;
		}
		public string ShortCode
		{
			get;
			set;
		}
		public string PBFullName
		{
			get;
			set;
		}
		/// <summary>
		/// A single string that may list several numbers; split it before use.
		/// </summary>
		public string SoPiList
		{
			get;
			set;
		}
	}
}
