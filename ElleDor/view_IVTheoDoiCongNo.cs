using System;

namespace ElleDor
{
/// <summary>
/// Per invoice debt tracking that compares payments in the ledger with those stored in pay details.
/// </summary>
[Serializable]
	public class view_IVTheoDoiCongNo
	{
		public Guid SupplierId
		{
			get;
			set;
		}
		public string SupplierCode
		{
			get;
			set;
		}
		public string SupplierName
		{
			get;
			set;
		}
		public string InvoiceNumber
		{
			get;
			set;
		}
		public DateTime InvoiceDate
		{
			get;
			set;
		}
		public DateTime? DueDate
		{
			get;
			set;
		}
		/// <summary>
		/// Tiền hóa đơn
		/// </summary>
		public decimal? HoaDonTong
		{
			get;
			set;
		}
		/// <summary>
		/// lũy kế những lần đã trả nb thực tế (bảng ledger)
		/// </summary>
		public decimal? DaThanhToan_ThucTe
		{
			get;
			set;
		}
		/// <summary>
		/// Lũy kế những lần đã trả nb lưu trong ( bảng PayDetail)
		/// </summary>
		public decimal? DaThanhToan_LuuTrong
		{
			get;
			set;
		}
		/// <summary>
		/// (HoaDonTong - DaThanhToan_ThucTe ) - (HoaDonTong - DaThanhToan_LuuTrong ): Hiệu số nỢ của bảng ledger( thực tế) và paydetail(lưu trong)
		/// </summary>
		public decimal? ConNo_ThucTe
		{
			get;
			set;
		}
		/// <summary>
		/// (HoaDonTong - DaThanhToan_ThucTe ) - ( Tổng te¿n bảng PayDetail trong cùng số hóa đơn)
		/// </summary>
		public decimal? ConNo_LuuTrong
		{
			get;
			set;
		}
		public string TrangThai
		{
			get;
			set;
		}
		/// <summary>
		/// Integer code with TrangThai as its text.
		/// </summary>
		public int Status
		{
			get;
			set;
		}
		/// <summary>
		/// Nullable, so a tracking row may exist without a debt record.
		/// </summary>
		public Guid? DebitID
		{
			get;
			set;
		}
	}
}
