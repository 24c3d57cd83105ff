using System;

namespace ElleDor
{
/// <summary>
/// One row per detail line of either a receipt or an issue, with the header fields repeated on each
/// line.
/// </summary>
[Serializable]
	public class view_IVStockTransactionReport
	{
		public Guid DetailId
		{
			get;
			set;
		}
		/// <summary>
		/// Phiếu nhập hoặc xuất kho
		/// </summary>
		public Guid? FK_TransactionId
		{
			get;
			set;
		}
		/// <summary>
		/// Hàng hóa
		/// </summary>
		public Guid? FK_InventoryItem
		{
			get;
			set;
		}
		/// <summary>
		/// Số lượng.
		/// </summary>
		public decimal Quantity
		{
			get;
			set;
		}
		/// <summary>
		/// Đơn giá
		/// </summary>
		public decimal? Price
		{
			get;
			set;
		}
		/// <summary>
		/// Tổng tiền
		/// </summary>
		public decimal TotalPrice
		{
			get;
			set;
		}
		/// <summary>
		/// % VAT
		/// </summary>
		public decimal? VAT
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
		/// Số lô sản xuất. Tổ hợp của: Ngàng sản xuất, ca, số dây chuyền. VD: 060223/01C/A1
		/// </summary>
		public string LotNo
		{
			get;
			set;
		}
		/// <summary>
		/// Hạn sử dụng
		/// </summary>
		public DateTime? ExpiryDate
		{
			get;
			set;
		}
		/// <summary>
		/// id tham chieu. Khi xóa hoặc sửa chi tiết của chứng từ, sẽ hoàn trả giá trị gốc cho chuugn từ tham chiếu
		/// </summary>
		public Guid? TransactionRefId
		{
			get;
			set;
		}
		/// <summary>
		/// Tên hàng hóa
		/// </summary>
		public string InventoryItemName
		{
			get;
			set;
		}
		/// <summary>
		/// Mã hàng hóa
		/// </summary>
		public string InventoryItemCode
		{
			get;
			set;
		}
		/// <summary>
		/// Barcode của hàng hóa
		/// </summary>
		public string Barcode
		{
			get;
			set;
		}
		public Guid CategoryId
		{
			get;
			set;
		}
		public string CategoryName
		{
			get;
			set;
		}
		public Guid FK_Stock
		{
			get;
			set;
		}
		/// <summary>
		/// Key of the header document; DetailId is the key of the line, so several rows share the
		/// same Id.
		/// </summary>
		public Guid Id
		{
			get;
			set;
		}
		public string ShortCode
		{
			get;
			set;
		}
		public int FK_TransactionType
		{
			get;
			set;
		}
		public string InvoiceNo
		{
			get;
			set;
		}
		/// <summary>
		/// Phiếu mua hàng trong trường hợp phiếu nhập kho
		/// </summary>
		public Guid? RefNo
		{
			get;
			set;
		}
		/// <summary>
		/// Tổng số lượng vật phẩm nhập kho
		/// </summary>
		public decimal TotalItem
		{
			get;
			set;
		}
		public DateTime? InvoiceDate
		{
			get;
			set;
		}
		/// <summary>
		/// Người giao hàng
		/// </summary>
		public string DeliveryPerson
		{
			get;
			set;
		}
		/// <summary>
		/// Nhà cung cấp
		/// </summary>
		public Guid? FK_InventorySupplierId
		{
			get;
			set;
		}
		/// <summary>
		/// Nhà cung cấp
		/// </summary>
		public Guid? SupplierId
		{
			get;
			set;
		}
		public string SupplierName
		{
			get;
			set;
		}
		public string SupplierCode
		{
			get;
			set;
		}
		public string StockName
		{
			get;
			set;
		}
		public string Address
		{
			get;
			set;
		}
		public string Phone
		{
			get;
			set;
		}
		public int? LineNumber
		{
			get;
			set;
		}
	}
}
