/*
 * Reads rows from the view_IVStockTransactionInDetail view in a schema the caller names, through
 * the injected data context, and returns them as a raw DataTable or as
 * view_IVStockTransactionInDetail objects. Every method builds a SELECT by joining the schema, an
 * optional column list and a condition tail from the caller, then passes the text and any
 * parameters to GetData, or to GetDataRows with skip and take. The list and single-object readers
 * copy columns by hand and skip DBNull, so those properties keep their defaults. The Limit
 * variants hand mapping to the ToList and ToObject extensions. The only state is the data context
 * set in the constructor.
 */
using System.Collections.Generic;
using System.Data;
using System;
using ElleDor;

namespace TalneTor
{
	
	public class MVIewivstocktransactionindetail: IVIewivstocktransactionindetail
	{
		/// <summary>
		/// Every query in the class runs through this one context, which is assigned once in the
		/// constructor.
		/// </summary>
		private IDataContext _dataContext;
		
		public MVIewivstocktransactionindetail(IDataContext dataContext)
		{
			// The context is stored without a null check, so a null here surfaces only as a
			// NullReferenceException on the first query.
			_dataContext = dataContext;
		}
		
		/// <summary>
		/// Function Get data from view [view_IVStockTransactionInDetail] form database
		/// </summary>			
		public DataTable GetDataTable(string schema)
		{
			// With schema "dbo" the text becomes SELECT * FROM
			// dbo.[view_IVStockTransactionInDetail]. The schema is inserted as given, without
			// brackets, so it must already be a valid or bracketed name.
			try
			{
				//sql
				var sql = "SELECT * FROM "+schema+".[view_IVStockTransactionInDetail]";
				//return
				return _dataContext.GetData(sql);
			}
			catch
			{
				// A bare throw rethrows the original exception with its stack trace, so callers
				// see GetData's failure unchanged.
				throw;
			}
		}
		
		/// <summary>
		/// Function Get data from view [view_IVStockTransactionInDetail] form database
		/// </summary>			
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			// The condition is appended after a single space and the view has no alias. It must
			// start with its own keyword, such as WHERE or ORDER BY, and name columns unqualified.
			// Its placeholders must match what GetData expects for the parameters array.
			try
			{
				//sql
				var sql = "SELECT * FROM "+schema+".[view_IVStockTransactionInDetail] " + condition;
				//return
				return _dataContext.GetData(sql, parameters);
			}
			catch
			{
				throw;
			}
		}			

		/// <summary>
		/// Function Get list object from view [view_IVStockTransactionInDetail] form database
		/// </summary>	
		public List<view_IVStockTransactionInDetail> GetListObject(string schema)
		{
			// This is an unfiltered read of the whole view; a result with no rows yields an empty
			// list, not null.
			try
			{
				//table
				var table = _dataContext.GetData("SELECT * FROM "+schema+".[view_IVStockTransactionInDetail]");
				//list
				var list = new List<view_IVStockTransactionInDetail>();
				// DataRow's indexer throws ArgumentException for a column name the result lacks,
				// so the view must expose all eighteen columns read below.
				foreach(DataRow row in table.Rows)
				{
				    var obj = new view_IVStockTransactionInDetail();
					// DataTable stores SQL NULL as DBNull.Value, so this test is what skips nulls.
					// A skipped column leaves the property at whatever the object's constructor
					// gives it.
					if(row["DetailId"] != null && row["DetailId"] != DBNull.Value)
					{
						// The cast unboxes, so it succeeds only when the column's runtime type is
						// Guid; a string holding a GUID would throw InvalidCastException.
						obj.DetailId = (Guid)row["DetailId"];
					}
					if(row["FK_TransactionId"] != null && row["FK_TransactionId"] != DBNull.Value)
					{
						obj.FK_TransactionId = (Guid)row["FK_TransactionId"];
					}
					if(row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
					{
						obj.FK_InventoryItem = (Guid)row["FK_InventoryItem"];
					}
					if(row["Quantity"] != null && row["Quantity"] != DBNull.Value)
					{
						// Convert.ToDecimal accepts any IConvertible numeric, so an int, float or
						// decimal column all map; a stored 3 becomes 3m.
						obj.Quantity = Convert.ToDecimal(row["Quantity"]);
					}
					if(row["Price"] != null && row["Price"] != DBNull.Value)
					{
						obj.Price = Convert.ToDecimal(row["Price"]);
					}
					if(row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value)
					{
						obj.TotalPrice = Convert.ToDecimal(row["TotalPrice"]);
					}
					if(row["VAT"] != null && row["VAT"] != DBNull.Value)
					{
						obj.VAT = Convert.ToDecimal(row["VAT"]);
					}
					if(row["Note"] != null && row["Note"] != DBNull.Value)
					{
						// Convert.ToString gives the text form of whatever type the column holds,
						// so a numeric Note would still map.
						obj.Note = Convert.ToString(row["Note"]);
					}
					if(row["LotNo"] != null && row["LotNo"] != DBNull.Value)
					{
						obj.LotNo = Convert.ToString(row["LotNo"]);
					}
					if(row["ExpiryDate"] != null && row["ExpiryDate"] != DBNull.Value)
					{
						// Convert.ToDateTime returns a DateTime column as is and parses a string
						// column using the current culture.
						obj.ExpiryDate = Convert.ToDateTime(row["ExpiryDate"]);
					}
					if(row["TransactionRefId"] != null && row["TransactionRefId"] != DBNull.Value)
					{
						obj.TransactionRefId = (Guid)row["TransactionRefId"];
					}
					if(row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
					{
						obj.InventoryItemName = Convert.ToString(row["InventoryItemName"]);
					}
					if(row["InventoryItemCode"] != null && row["InventoryItemCode"] != DBNull.Value)
					{
						obj.InventoryItemCode = Convert.ToString(row["InventoryItemCode"]);
					}
					if(row["Barcode"] != null && row["Barcode"] != DBNull.Value)
					{
						obj.Barcode = Convert.ToString(row["Barcode"]);
					}
					if(row["CategoryId"] != null && row["CategoryId"] != DBNull.Value)
					{
						obj.CategoryId = (Guid)row["CategoryId"];
					}
					if(row["CategoryName"] != null && row["CategoryName"] != DBNull.Value)
					{
						obj.CategoryName = Convert.ToString(row["CategoryName"]);
					}
					if(row["FK_Stock"] != null && row["FK_Stock"] != DBNull.Value)
					{
						obj.FK_Stock = (Guid)row["FK_Stock"];
					}
					if(row["TotalPriceNotVAT"] != null && row["TotalPriceNotVAT"] != DBNull.Value)
					{
						obj.TotalPriceNotVAT = Convert.ToDecimal(row["TotalPriceNotVAT"]);
					}
				    list.Add(obj);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Function Get list object from view [view_IVStockTransactionInDetail] form database
		/// </summary>	
		public List<view_IVStockTransactionInDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			// The view is aliased A and only A.* is selected, so the condition may qualify columns
			// as A.Column or join other tables while each row still carries just the view's
			// columns the mapper below needs.
			try
			{
				//table
				var table = _dataContext.GetData("SELECT A.* FROM "+schema+".[view_IVStockTransactionInDetail] A " + condition, parameters);
				//list
				var list = new List<view_IVStockTransactionInDetail>();
				foreach(DataRow row in table.Rows)
				{
				    var obj = new view_IVStockTransactionInDetail();
					// This column-by-column copy matches the unfiltered overload; when the view
					// gains or loses a column, change both together.
					if(row["DetailId"] != null && row["DetailId"] != DBNull.Value)
					{
						obj.DetailId = (Guid)row["DetailId"];
					}
					if(row["FK_TransactionId"] != null && row["FK_TransactionId"] != DBNull.Value)
					{
						obj.FK_TransactionId = (Guid)row["FK_TransactionId"];
					}
					if(row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
					{
						obj.FK_InventoryItem = (Guid)row["FK_InventoryItem"];
					}
					if(row["Quantity"] != null && row["Quantity"] != DBNull.Value)
					{
						obj.Quantity = Convert.ToDecimal(row["Quantity"]);
					}
					if(row["Price"] != null && row["Price"] != DBNull.Value)
					{
						obj.Price = Convert.ToDecimal(row["Price"]);
					}
					if(row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value)
					{
						obj.TotalPrice = Convert.ToDecimal(row["TotalPrice"]);
					}
					if(row["VAT"] != null && row["VAT"] != DBNull.Value)
					{
						obj.VAT = Convert.ToDecimal(row["VAT"]);
					}
					if(row["Note"] != null && row["Note"] != DBNull.Value)
					{
						obj.Note = Convert.ToString(row["Note"]);
					}
					if(row["LotNo"] != null && row["LotNo"] != DBNull.Value)
					{
						obj.LotNo = Convert.ToString(row["LotNo"]);
					}
					if(row["ExpiryDate"] != null && row["ExpiryDate"] != DBNull.Value)
					{
						obj.ExpiryDate = Convert.ToDateTime(row["ExpiryDate"]);
					}
					if(row["TransactionRefId"] != null && row["TransactionRefId"] != DBNull.Value)
					{
						obj.TransactionRefId = (Guid)row["TransactionRefId"];
					}
					if(row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
					{
						obj.InventoryItemName = Convert.ToString(row["InventoryItemName"]);
					}
					if(row["InventoryItemCode"] != null && row["InventoryItemCode"] != DBNull.Value)
					{
						obj.InventoryItemCode = Convert.ToString(row["InventoryItemCode"]);
					}
					if(row["Barcode"] != null && row["Barcode"] != DBNull.Value)
					{
						obj.Barcode = Convert.ToString(row["Barcode"]);
					}
					if(row["CategoryId"] != null && row["CategoryId"] != DBNull.Value)
					{
						obj.CategoryId = (Guid)row["CategoryId"];
					}
					if(row["CategoryName"] != null && row["CategoryName"] != DBNull.Value)
					{
						obj.CategoryName = Convert.ToString(row["CategoryName"]);
					}
					if(row["FK_Stock"] != null && row["FK_Stock"] != DBNull.Value)
					{
						obj.FK_Stock = (Guid)row["FK_Stock"];
					}
					if(row["TotalPriceNotVAT"] != null && row["TotalPriceNotVAT"] != DBNull.Value)
					{
						obj.TotalPriceNotVAT = Convert.ToDecimal(row["TotalPriceNotVAT"]);
					}
				    list.Add(obj);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Function Get list object limit from view [view_IVStockTransactionInDetail] form database
		/// </summary>	
		public List<view_IVStockTransactionInDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				//table
				DataTable table;
				// Only a positive take triggers paging; a take of 0 or less reads every matching
				// row and ignores skip. For example, take 0 with skip 20 returns the full result,
				// while take 10 with skip 20 sends skip 20 and take 10 to GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					// Columns is spliced in verbatim, for example "A.DetailId, A.Quantity", and
					// both it and the condition can use the alias A.
					table = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[view_IVStockTransactionInDetail] A " + condition, parameters);
				}
				else
				{
					// Skip comes before take in this call, the reverse of this method's own
					// parameter order.
					table = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[view_IVStockTransactionInDetail] A " + condition, skip, take, parameters);
				}
				//return
				return table.ToList<view_IVStockTransactionInDetail>();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Function Get single object from view [view_IVStockTransactionInDetail] form database
		/// </summary>	
		public view_IVStockTransactionInDetail GetObject(string schema, string condition, params object[] parameters)
		{
			// All matching rows are fetched but only the first is mapped, so put an ORDER BY in
			// the condition to decide which row wins when several match.
			try
			{
				//table
				var table = _dataContext.GetData("SELECT A.* FROM "+schema+".[view_IVStockTransactionInDetail] A " + condition, parameters);
				//Check count
				if (table.Rows.Count > 0)
				{
				    // The object is created only after at least one row is known to exist.
				    var obj = new view_IVStockTransactionInDetail();
					// The body ends in break, so this loop runs at most once and serves only to
					// reach the first row.
					foreach (DataRow row in table.Rows)
					{
						//DetailId
						if (row["DetailId"] != null && row["DetailId"] != DBNull.Value)
						{
							obj.DetailId = (Guid)row["DetailId"];
						}
						//FK_TransactionId
						if (row["FK_TransactionId"] != null && row["FK_TransactionId"] != DBNull.Value)
						{
							obj.FK_TransactionId = (Guid)row["FK_TransactionId"];
						}
						//FK_InventoryItem
						if (row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
						{
							obj.FK_InventoryItem = (Guid)row["FK_InventoryItem"];
						}
						//Quantity
						if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
						{
							obj.Quantity = Convert.ToDecimal(row["Quantity"]);
						}
						//Price
						if (row["Price"] != null && row["Price"] != DBNull.Value)
						{
							obj.Price = Convert.ToDecimal(row["Price"]);
						}
						//TotalPrice
						if (row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value)
						{
							obj.TotalPrice = Convert.ToDecimal(row["TotalPrice"]);
						}
						//VAT
						if (row["VAT"] != null && row["VAT"] != DBNull.Value)
						{
							obj.VAT = Convert.ToDecimal(row["VAT"]);
						}
						//Note
						if (row["Note"] != null && row["Note"] != DBNull.Value)
						{
							// For the non-null values that reach it, ToString yields the same text
							// as the Convert.ToString used by the list readers.
							obj.Note = row["Note"].ToString();
						}
						//LotNo
						if (row["LotNo"] != null && row["LotNo"] != DBNull.Value)
						{
							obj.LotNo = row["LotNo"].ToString();
						}
						//ExpiryDate
						if (row["ExpiryDate"] != null && row["ExpiryDate"] != DBNull.Value)
						{
							obj.ExpiryDate = Convert.ToDateTime(row["ExpiryDate"]);
						}
						//TransactionRefId
						if (row["TransactionRefId"] != null && row["TransactionRefId"] != DBNull.Value)
						{
							obj.TransactionRefId = (Guid)row["TransactionRefId"];
						}
						//InventoryItemName
						if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
						{
							obj.InventoryItemName = row["InventoryItemName"].ToString();
						}
						//InventoryItemCode
						if (row["InventoryItemCode"] != null && row["InventoryItemCode"] != DBNull.Value)
						{
							obj.InventoryItemCode = row["InventoryItemCode"].ToString();
						}
						//Barcode
						if (row["Barcode"] != null && row["Barcode"] != DBNull.Value)
						{
							obj.Barcode = row["Barcode"].ToString();
						}
						//CategoryId
						if (row["CategoryId"] != null && row["CategoryId"] != DBNull.Value)
						{
							obj.CategoryId = (Guid)row["CategoryId"];
						}
						//CategoryName
						if (row["CategoryName"] != null && row["CategoryName"] != DBNull.Value)
						{
							obj.CategoryName = row["CategoryName"].ToString();
						}
						//FK_Stock
						if (row["FK_Stock"] != null && row["FK_Stock"] != DBNull.Value)
						{
							obj.FK_Stock = (Guid)row["FK_Stock"];
						}
						//TotalPriceNotVAT
						if (row["TotalPriceNotVAT"] != null && row["TotalPriceNotVAT"] != DBNull.Value)
						{
							obj.TotalPriceNotVAT = Convert.ToDecimal(row["TotalPriceNotVAT"]);
						}
						// Leaving after the first row keeps later rows from overwriting the fields
						// already copied.
						break;
					}
					return obj;
				}
				// A query with no matching row returns null rather than an empty object, so
				// callers must check for null.
				return null;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Function Get single object limit from view [view_IVStockTransactionInDetail] form database
		/// </summary>	
		public view_IVStockTransactionInDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				//table
				var table = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[view_IVStockTransactionInDetail] A " + condition, parameters);
				//Check count
				if (table.Rows.Count > 0)
				{
					// The table has at least one row here; which row ToObject reads is decided by
					// that extension.
					return table.ToObject<view_IVStockTransactionInDetail>();
				}
				// This is the same null result as GetObject when nothing matches.
				return null;
			}
			catch 
			{
				throw;
			}
		}
	}
}
