using System;

namespace ElleDor
{
/// <summary>
/// Flat line of a stock issue with item, unit, return item and order names joined in.
/// </summary>
[Serializable]
	public class view_IVStockTransactionOutDetail
	{
		public Guid DetailId
		{
			get;
			set;
		}
		/// <summary>
		/// Phiếu xuất kho
		/// </summary>
		public Guid? FK_TransactionOutId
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
		/// Số lượng
		/// </summary>
		public decimal Quantity
		{
			get;
			set;
		}
		/// <summary>
		/// Đơn giá
		/// </summary>
		public decimal Price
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
		/// <summary>
		/// Đơn vị tính
		/// </summary>
		public Guid FK_Unit
		{
			get;
			set;
		}
		public string UnitName
		{
			get;
			set;
		}
		public Guid FK_Stock
		{
			get;
			set;
		}
		public DateTime? CreateDate
		{
			get;
			set;
		}
		public int? LineNumber
		{
			get;
			set;
		}
		public DateTime TransactionDate
		{
			get;
			set;
		}
		public decimal? VAT
		{
			get;
			set;
		}
		public decimal? VATAmount
		{
			get;
			set;
		}
		public decimal? TotalPriceNotVAT
		{
			get;
			// PriceNT and TotalPriceNT hold amounts in the foreign currency of the issue, next to
			// Price and TotalPrice.
			set;
		}
		public decimal? PriceNT
		{
			get;
			set;
		}
		public decimal? TotalPriceNT
		{
			get;
			set;
		}
		public decimal? NetWeight
		{
			get;
			set;
		}
		public decimal? GrossWeight
		{
			get;
			set;
		}
		public string PiNumber
		{
			get;
			set;
		}
		/// <summary>
		/// Used on returns; the returnItem fields are the names joined from this key.
		/// </summary>
		public Guid? FK_ReturnItem
		{
			get;
			set;
		}
		public string returnItemCode
		{
			get;
			set;
		}
		public string returnItemName
		{
			get;
			set;
		}
		public string returnUnitName
		{
			get;
			set;
		}
		/// <summary>
		/// Tỷ lệ thu hồi. Áp dụng trong trường hợp trả hàng
		/// </summary>
		public decimal? RecoveryRate
		{
			get;
			set;
		}
		/// <summary>
		/// Đơn hàng liên quan đến phiếu xuất
		/// </summary>
		public Guid? FK_GLOrderId
		{
			get;
			set;
		}
		public string SoPi
		{
			get;
			set;
		}
		/// <summary>
		/// Lệnh sx liên quan đến phiếu xuất
		/// </summary>
		public long? FK_OrderId
		{
			get;
			set;
		}
		public Guid? TPId
		{
			get;
			set;
		}
		public string TPName
		{
			get;
			set;
		}
	}
}
