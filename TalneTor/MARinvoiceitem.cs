/*
 * Reads and writes rows of the ARInvoiceItem table, which carry an FK_ARInvoiceId column, in a
 * schema the caller names, through the injected IDataContext. It uses the same query building,
 * mapping and parameter passing as MARinvoice, so the rules on conditions, aliases and paging
 * there apply here unchanged. No dates are converted, because no column in this table is passed
 * through ConvertDateString.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MARinvoiceitem : IARinvoiceitem
	{
		/// <summary>
		/// This is the only state. It is never checked for null, so a missing context fails at the
		/// first query.
		/// </summary>
		private IDataContext _dataContext;

		public MARinvoiceitem(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		#region Standard Methods
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string query = "SELECT * FROM " + schema + ".[ARInvoiceItem]";
				return _dataContext.GetData(query);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition has no alias here, so write plain column names. The parameters go to
		/// GetData without SqlParamBuilder.Build.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string query = "SELECT * FROM " + schema + ".[ARInvoiceItem] " + condition;
				return _dataContext.GetData(query, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<ARInvoiceItem> GetListObject(string schema)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[ARInvoiceItem] A";
				return _dataContext.Query<ARInvoiceItem>(query, null).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<ARInvoiceItem> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[ARInvoiceItem] A " + condition;
				// The condition may use alias A, for example "WHERE A.FK_ARInvoiceId = ..." to
				// list the items that belong to one invoice.
				return _dataContext.Query<ARInvoiceItem>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		public List<ARInvoiceItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable table;
				// Any take of zero or less loads all matching rows and ignores skip; only a
				// positive take uses paging.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ARInvoiceItem] A " + condition, parameters);
				}
				else
				{
					// Here skip is passed before take, the reverse of this method's own signature.
					table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[ARInvoiceItem] A " + condition, skip, take, parameters);
				}

				return (table.ToList<ARInvoiceItem>());
			}
			catch
			{
				throw;
			}
		}

		public ARInvoiceItem GetObject(string schema, Guid ARInvoiceItemId)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[ARInvoiceItem] A WHERE ARInvoiceItemId=@ARInvoiceItemId ";
				// The anonymous object's property name must match @ARInvoiceItemId for the key to
				// bind.
				return _dataContext.QuerySingle<ARInvoiceItem>(query, new { ARInvoiceItemId = ARInvoiceItemId });
			}
			catch
			{
				throw;
			}
		}

		public ARInvoiceItem GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[ARInvoiceItem] A " + condition;
				return _dataContext.QuerySingle<ARInvoiceItem>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public ARInvoiceItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ARInvoiceItem] A " + condition, parameters);
				// An empty result returns null; any rows at all are handed to ToObject.
				if (table.Rows.Count > 0)
				{
					return (table.ToObject<ARInvoiceItem>());
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}

		public bool InsertOnSubmit(string schema, ARInvoiceItem _ARInvoiceItem)
		{
			try
			{
				// Quantity, prices, VAT and totals are stored exactly as the object holds them;
				// nothing here computes or checks VATAmount or the totals.
				string query = "INSERT INTO " + schema + @".[ARInvoiceItem](ARInvoiceItemId, FK_ARInvoiceId, FK_InventoryItemId, FK_GLProductionOrder, Quantity, UnitPriceNT, UnitPrice, VATRate, VATAmount, TotalAmountNT, TotalAmount, Note) VALUES(@ARInvoiceItemId, @FK_ARInvoiceId, @FK_InventoryItemId, @FK_GLProductionOrder, @Quantity, @UnitPriceNT, @UnitPrice, @VATRate, @VATAmount, @TotalAmountNT, @TotalAmount, @Note)";
				// Names and values alternate, and each name must match a VALUES placeholder.
				// Unlike the invoice insert, no value goes through ConvertDateString.
				var prm = new object[] {
					"@ARInvoiceItemId", _ARInvoiceItem.ARInvoiceItemId,
					"@FK_ARInvoiceId", _ARInvoiceItem.FK_ARInvoiceId,
					"@FK_InventoryItemId", _ARInvoiceItem.FK_InventoryItemId,
					"@FK_GLProductionOrder", _ARInvoiceItem.FK_GLProductionOrder,
					"@Quantity", _ARInvoiceItem.Quantity,
					"@UnitPriceNT", _ARInvoiceItem.UnitPriceNT,
					"@UnitPrice", _ARInvoiceItem.UnitPrice,
					"@VATRate", _ARInvoiceItem.VATRate,
					"@VATAmount", _ARInvoiceItem.VATAmount,
					"@TotalAmountNT", _ARInvoiceItem.TotalAmountNT,
					"@TotalAmount", _ARInvoiceItem.TotalAmount,
					"@Note", _ARInvoiceItem.Note
				};
				_dataContext.ExecuteNonQuery(query, prm);
				// The ExecuteNonQuery count is dropped, so the method returns true on any call
				// that does not throw.
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<ARInvoiceItem> _ARInvoiceItems)
		{
			// Items are inserted one call at a time. An exception stops the loop without undoing
			// earlier inserts, and a null list throws at foreach.
			foreach (ARInvoiceItem entity in _ARInvoiceItems)
			{
				this.InsertOnSubmit(schema, entity);
			}
		}

		public int Update(string schema, ARInvoiceItem _ARInvoiceItem)
		{
			try
			{
				// The key appears only in WHERE, so this overload never changes ARInvoiceItemId.
				// Moving an item to another invoice means changing FK_ARInvoiceId on the object.
				string query = "UPDATE " + schema + @".[ARInvoiceItem] SET FK_ARInvoiceId=@FK_ARInvoiceId, FK_InventoryItemId=@FK_InventoryItemId, FK_GLProductionOrder=@FK_GLProductionOrder, Quantity=@Quantity, UnitPriceNT=@UnitPriceNT, UnitPrice=@UnitPrice, VATRate=@VATRate, VATAmount=@VATAmount, TotalAmountNT=@TotalAmountNT, TotalAmount=@TotalAmount, Note=@Note WHERE ARInvoiceItemId=@ARInvoiceItemId";
				return _dataContext.ExecuteNonQuery(query, new object[] { "@FK_ARInvoiceId", _ARInvoiceItem.FK_ARInvoiceId, "@FK_InventoryItemId", _ARInvoiceItem.FK_InventoryItemId, "@FK_GLProductionOrder", _ARInvoiceItem.FK_GLProductionOrder, "@Quantity", _ARInvoiceItem.Quantity, "@UnitPriceNT", _ARInvoiceItem.UnitPriceNT, "@UnitPrice", _ARInvoiceItem.UnitPrice, "@VATRate", _ARInvoiceItem.VATRate, "@VATAmount", _ARInvoiceItem.VATAmount, "@TotalAmountNT", _ARInvoiceItem.TotalAmountNT, "@TotalAmount", _ARInvoiceItem.TotalAmount, "@Note", _ARInvoiceItem.Note, "@ARInvoiceItemId", _ARInvoiceItem.ARInvoiceItemId
				});
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<ARInvoiceItem> _ARInvoiceItems)
		{
			// The counts from Update are discarded, so items with no matching id are skipped
			// silently.
			foreach (ARInvoiceItem entity in _ARInvoiceItems)
			{
				this.Update(schema, entity);
			}
		}

		public int Update(string schema, ARInvoiceItem _ARInvoiceItem, String condition)
		{
			try
			{
				// SET also rewrites ARInvoiceItemId. Without a WHERE in the condition, every row
				// in the table receives these values.
				string query = "UPDATE " + schema + @".[ARInvoiceItem] SET ARInvoiceItemId=@ARInvoiceItemId, FK_ARInvoiceId=@FK_ARInvoiceId, FK_InventoryItemId=@FK_InventoryItemId, FK_GLProductionOrder=@FK_GLProductionOrder, Quantity=@Quantity, UnitPriceNT=@UnitPriceNT, UnitPrice=@UnitPrice, VATRate=@VATRate, VATAmount=@VATAmount, TotalAmountNT=@TotalAmountNT, TotalAmount=@TotalAmount, Note=@Note " + condition;
				return _dataContext.ExecuteNonQuery(query, new object[] { "@ARInvoiceItemId", _ARInvoiceItem.ARInvoiceItemId, "@FK_ARInvoiceId", _ARInvoiceItem.FK_ARInvoiceId, "@FK_InventoryItemId", _ARInvoiceItem.FK_InventoryItemId, "@FK_GLProductionOrder", _ARInvoiceItem.FK_GLProductionOrder, "@Quantity", _ARInvoiceItem.Quantity, "@UnitPriceNT", _ARInvoiceItem.UnitPriceNT, "@UnitPrice", _ARInvoiceItem.UnitPrice, "@VATRate", _ARInvoiceItem.VATRate, "@VATAmount", _ARInvoiceItem.VATAmount, "@TotalAmountNT", _ARInvoiceItem.TotalAmountNT, "@TotalAmount", _ARInvoiceItem.TotalAmount, "@Note", _ARInvoiceItem.Note
				});
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, Guid ARInvoiceItemId)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[ARInvoiceItem] WHERE ARInvoiceItemId=@ARInvoiceItemId";
				return _dataContext.ExecuteNonQuery(query, new object[] { "@ARInvoiceItemId", ARInvoiceItemId });
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, ARInvoiceItem _ARInvoiceItem)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[ARInvoiceItem] WHERE ARInvoiceItemId=@ARInvoiceItemId";
				// Only ARInvoiceItemId is read from the object.
				return _dataContext.ExecuteNonQuery(query, new object[] { "@ARInvoiceItemId", _ARInvoiceItem.ARInvoiceItemId });
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, String condition, params object[] parameters)
		{
			try
			{
				// The condition comes after the table name without alias A, and an empty condition
				// removes every row in the table.
				string query = "DELETE FROM " + schema + ".[ARInvoiceItem] " + condition;
				return _dataContext.ExecuteNonQuery(query, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema, List<ARInvoiceItem> _ARInvoiceItems)
		{
			foreach (ARInvoiceItem entity in _ARInvoiceItems)
			{
				// Each item is deleted by its ARInvoiceItemId, one call at a time, stopping at the
				// first exception.
				this.DeleteOnSubmit(schema, entity);
			}
		}
		#endregion
	}
}
