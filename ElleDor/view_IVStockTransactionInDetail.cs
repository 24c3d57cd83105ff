using System;

namespace ElleDor
{
/// <summary>
/// Flat row of a stock receipt detail joined with its item, category, stock, supplier and order
/// names, so one instance carries both keys and display text.
/// </summary>
[Serializable]
	public class view_IVStockTransactionInDetail
	{
		public Guid DetailId
		{
			get;
			set;
		}
		/// <summary>
		/// Phiếu nhập kho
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
		/// <summary>
		/// Kho hàng
		/// </summary>
		public Guid FK_Stock
		{
			get;
			set;
		}
		public string StockName
		{
			get;
			set;
		}
		/// <summary>
		/// Kept apart from TotalPrice so a line can show the amount before VAT next to the taxed
		/// total.
		/// </summary>
		public decimal? TotalPriceNotVAT
		{
			get;
			set;
		}
		public string UnitName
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
		public decimal? VATAmount
		{
			get;
			set;
		}
		public string ShortCode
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
		public string TransactionName
		{
			get;
			set;
		}
		/// <summary>
		/// Integer code of the transaction type; the matching text is carried in TransactionName.
		/// </summary>
		public int FK_TransactionType
		{
			get;
			set;
		}
		/// <summary>
		/// Khổ
		/// </summary>
		public string Dimension
		{
			get;
			set;
		}
		public Guid? FK_GLOrder
		{
			get;
			set;
		}
		/// <summary>
		/// A long key, unlike the Guid order keys beside it, so it cannot be compared or swapped
		/// with FK_GLOrder.
		/// </summary>
		public long? FK_GLProductionOrder
		{
			get;
			set;
		}
		/// <summary>
		/// Integer code whose values are not fixed in this type; compare it only against codes
		/// defined with the data.
		/// </summary>
		public int AllocationType
		{
			get;
			set;
		}
		public string GLOrderSoPi
		{
			get;
			set;
		}
		public string GLProductName
		{
			get;
			set;
		}
		/// <summary>
		/// A single string that may hold several order ids; split it before use as keys.
		/// </summary>
		public string OrderIds
		{
			get;
			set;
		}
		public DateTime? ActualDate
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
		/// Oder TP. Sử dụng id cha
		/// </summary>
		public Guid? FK_UseDGForDH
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
		/// Lệnh sản xuất. Sử dụng id cha
		/// </summary>
		public long? FK_UseDGForSP
		{
			get;
			set;
		}
		public Guid? UseDGInventoryItem
		{
			get;
			set;
		}
		public string UseDGInventoryItemName
		{
			get;
			set;
		}
	}
}
