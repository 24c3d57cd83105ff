/*
 * Reads and writes rows of the ARInvoice table in a schema the caller names, sending all SQL
 * through the injected IDataContext. Each query puts the schema name in front of [ARInvoice], and
 * the condition overloads then add the caller's text unchanged, so that text must start with its
 * own WHERE, ORDER BY or similar clause. Reads come back as raw DataTables or as ARInvoice
 * objects, mapped by Query, QuerySingle, or the ToList and ToObject extensions on DataTable.
 * Writes pass arrays of alternating parameter names and values to ExecuteNonQuery, and the list
 * methods just loop over the single-row methods. The data context is the only state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MARinvoice : IARinvoice
	{
		/// <summary>
		/// Every method uses this context and none checks it for null, so a null context only fails
		/// when the first query runs.
		/// </summary>
		private IDataContext _dataContext;

		public MARinvoice(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		#region Standard Methods
		/// <summary>
		/// No filter is applied, so the whole table is read into memory in one call.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string query = "SELECT * FROM " + schema + ".[ARInvoice]";
				return _dataContext.GetData(query);
			}
			catch
			{
				// The bare throw rethrows the error unchanged with its original stack trace, so
				// callers see the data context's own exception type; the same holds for every try
				// block below.
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name with no alias, so it must use plain column names,
		/// not A.column. The parameters go to GetData as they are, unlike GetListObject, which
		/// first wraps them with SqlParamBuilder.Build.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string query = "SELECT * FROM " + schema + ".[ARInvoice] " + condition;
				return _dataContext.GetData(query, parameters);
			}
			catch
			{
				throw;
			}
		}

		public List<ARInvoice> GetListObject(string schema)
		{
			try
			{
				// With no condition and null parameters, this lists every row as an ARInvoice
				// object.
				string query = "SELECT A.* FROM " + schema + ".[ARInvoice] A";
				// ToList reads the full result before the method returns, so the caller gets a
				// complete list rather than a lazy sequence.
				return _dataContext.Query<ARInvoice>(query, null).ToList();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition comes after the alias A, so it can refer to columns as A.Status or
		/// A.InvoiceDate.
		/// </summary>
		public List<ARInvoice> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[ARInvoice] A " + condition;
				return _dataContext.Query<ARInvoice>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The columns text is used as the SELECT list as given, so a caller can load only some
		/// fields; ToList can then fill only the properties that match those columns.
		/// </summary>
		public List<ARInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable table;
				// A take of zero or less sends the query to GetData, so every matching row comes
				// back and skip is ignored; for example, take=0 with skip=20 still returns all
				// rows. Only a positive take reaches the paged call.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ARInvoice] A " + condition, parameters);
				}
				else
				{
					// GetDataRows takes skip before take, which is the reverse of this method's
					// own parameter order, so keep that order if you edit the call.
					table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[ARInvoice] A " + condition, skip, take, parameters);
				}

				return (table.ToList<ARInvoice>());
			}
			catch
			{
				throw;
			}
		}

		public ARInvoice GetObject(string schema, Guid ARInvoiceId)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[ARInvoice] A WHERE ARInvoiceId=@ARInvoiceId ";
				// The key is passed as an anonymous object whose property name matches
				// @ARInvoiceId. What happens when no row or more than one row matches is up to
				// QuerySingle.
				return _dataContext.QuerySingle<ARInvoice>(query, new { ARInvoiceId = ARInvoiceId });
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same as the key lookup, but the caller supplies the filter, so a condition that matches
		/// several rows is also handled by QuerySingle's rules.
		/// </summary>
		public ARInvoice GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[ARInvoice] A " + condition;
				return _dataContext.QuerySingle<ARInvoice>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}

		public ARInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ARInvoice] A " + condition, parameters);
				// An empty result returns null and never calls ToObject. A table with one or more
				// rows is passed to ToObject as a whole.
				if (table.Rows.Count > 0)
				{
					return (table.ToObject<ARInvoice>());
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

		/// <summary>
		/// Writes every column, including the Created and Modified audit fields, so the caller must
		/// fill those fields before calling.
		/// </summary>
		public bool InsertOnSubmit(string schema, ARInvoice _ARInvoice)
		{
			try
			{
				string query = "INSERT INTO " + schema + @".[ARInvoice](ARInvoiceId, FK_CustomerId, FK_GLOrder, InvoiceNumber, InvoiceDate, DueDate, InvoiceType, CurrencyCode, ExchangeRate, SubTotal, VATAmount, TotalAmount, TotalAmountNT, PaidAmount, RemainingAmount, FK_StockTransactionOutId, Description, Status, CreatedUser, CreatedDate, ModifiedUser, ModifiedDate) VALUES(@ARInvoiceId, @FK_CustomerId, @FK_GLOrder, @InvoiceNumber, @InvoiceDate, @DueDate, @InvoiceType, @CurrencyCode, @ExchangeRate, @SubTotal, @VATAmount, @TotalAmount, @TotalAmountNT, @PaidAmount, @RemainingAmount, @FK_StockTransactionOutId, @Description, @Status, @CreatedUser, @CreatedDate, @ModifiedUser, @ModifiedDate)";
				// Names and values alternate, so the array must keep an even length and every name
				// must match a placeholder in VALUES. Only the four date fields go through
				// ConvertDateString; all other values are sent as they are.
				var prm = new object[] {
					"@ARInvoiceId", _ARInvoice.ARInvoiceId,
					"@FK_CustomerId", _ARInvoice.FK_CustomerId,
					"@FK_GLOrder", _ARInvoice.FK_GLOrder,
					"@InvoiceNumber", _ARInvoice.InvoiceNumber,
					"@InvoiceDate", _dataContext.ConvertDateString(_ARInvoice.InvoiceDate),
					"@DueDate", _dataContext.ConvertDateString(_ARInvoice.DueDate),
					"@InvoiceType", _ARInvoice.InvoiceType,
					"@CurrencyCode", _ARInvoice.CurrencyCode,
					"@ExchangeRate", _ARInvoice.ExchangeRate,
					"@SubTotal", _ARInvoice.SubTotal,
					"@VATAmount", _ARInvoice.VATAmount,
					"@TotalAmount", _ARInvoice.TotalAmount,
					"@TotalAmountNT", _ARInvoice.TotalAmountNT,
					"@PaidAmount", _ARInvoice.PaidAmount,
					"@RemainingAmount", _ARInvoice.RemainingAmount,
					"@FK_StockTransactionOutId", _ARInvoice.FK_StockTransactionOutId,
					"@Description", _ARInvoice.Description,
					"@Status", _ARInvoice.Status,
					"@CreatedUser", _ARInvoice.CreatedUser,
					"@CreatedDate", _dataContext.ConvertDateString(_ARInvoice.CreatedDate),
					"@ModifiedUser", _ARInvoice.ModifiedUser,
					"@ModifiedDate", _dataContext.ConvertDateString(_ARInvoice.ModifiedDate)
				};
				_dataContext.ExecuteNonQuery(query, prm);
				// The count from ExecuteNonQuery is discarded, so this returns true whenever no
				// exception is thrown and never returns false.
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<ARInvoice> _ARInvoices)
		{
			// Each entity is inserted with its own call, in list order. The first exception ends
			// the loop, and rows written before it are not undone here. An empty list does
			// nothing, while a null list throws when foreach starts.
			foreach (ARInvoice entity in _ARInvoices)
			{
				this.InsertOnSubmit(schema, entity);
			}
		}

		public int Update(string schema, ARInvoice _ARInvoice)
		{
			try
			{
				// ARInvoiceId appears only in the WHERE clause, so this overload can never change
				// the key. CreatedUser and CreatedDate are still overwritten, so the object must
				// carry their current values.
				string query = "UPDATE " + schema + @".[ARInvoice] SET FK_CustomerId=@FK_CustomerId, FK_GLOrder=@FK_GLOrder, InvoiceNumber=@InvoiceNumber, InvoiceDate=@InvoiceDate, DueDate=@DueDate, InvoiceType=@InvoiceType, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, SubTotal=@SubTotal, VATAmount=@VATAmount, TotalAmount=@TotalAmount, TotalAmountNT=@TotalAmountNT, PaidAmount=@PaidAmount, RemainingAmount=@RemainingAmount, FK_StockTransactionOutId=@FK_StockTransactionOutId, Description=@Description, Status=@Status, CreatedUser=@CreatedUser, CreatedDate=@CreatedDate, ModifiedUser=@ModifiedUser, ModifiedDate=@ModifiedDate WHERE ARInvoiceId=@ARInvoiceId";
				// The return value is the count that ExecuteNonQuery reports for this statement.
				return _dataContext.ExecuteNonQuery(query, new object[] { "@FK_CustomerId", _ARInvoice.FK_CustomerId, "@FK_GLOrder", _ARInvoice.FK_GLOrder, "@InvoiceNumber", _ARInvoice.InvoiceNumber, "@InvoiceDate", _dataContext.ConvertDateString(_ARInvoice.InvoiceDate), "@DueDate", _dataContext.ConvertDateString(_ARInvoice.DueDate), "@InvoiceType", _ARInvoice.InvoiceType, "@CurrencyCode", _ARInvoice.CurrencyCode, "@ExchangeRate", _ARInvoice.ExchangeRate, "@SubTotal", _ARInvoice.SubTotal, "@VATAmount", _ARInvoice.VATAmount, "@TotalAmount", _ARInvoice.TotalAmount, "@TotalAmountNT", _ARInvoice.TotalAmountNT, "@PaidAmount", _ARInvoice.PaidAmount, "@RemainingAmount", _ARInvoice.RemainingAmount, "@FK_StockTransactionOutId", _ARInvoice.FK_StockTransactionOutId, "@Description", _ARInvoice.Description, "@Status", _ARInvoice.Status, "@CreatedUser", _ARInvoice.CreatedUser, "@CreatedDate", _dataContext.ConvertDateString(_ARInvoice.CreatedDate), "@ModifiedUser", _ARInvoice.ModifiedUser, "@ModifiedDate", _dataContext.ConvertDateString(_ARInvoice.ModifiedDate), "@ARInvoiceId", _ARInvoice.ARInvoiceId
				});
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<ARInvoice> _ARInvoices)
		{
			// The counts from Update are discarded, so a row with no matching id goes unreported.
			foreach (ARInvoice entity in _ARInvoices)
			{
				this.Update(schema, entity);
			}
		}

		public int Update(string schema, ARInvoice _ARInvoice, String condition)
		{
			try
			{
				// Unlike the key-based Update, SET also writes ARInvoiceId. The condition must
				// supply its own WHERE; if it is empty, every row in the table gets these values,
				// including the same key.
				string query = "UPDATE " + schema + @".[ARInvoice] SET ARInvoiceId=@ARInvoiceId, FK_CustomerId=@FK_CustomerId, FK_GLOrder=@FK_GLOrder, InvoiceNumber=@InvoiceNumber, InvoiceDate=@InvoiceDate, DueDate=@DueDate, InvoiceType=@InvoiceType, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, SubTotal=@SubTotal, VATAmount=@VATAmount, TotalAmount=@TotalAmount, TotalAmountNT=@TotalAmountNT, PaidAmount=@PaidAmount, RemainingAmount=@RemainingAmount, FK_StockTransactionOutId=@FK_StockTransactionOutId, Description=@Description, Status=@Status, CreatedUser=@CreatedUser, CreatedDate=@CreatedDate, ModifiedUser=@ModifiedUser, ModifiedDate=@ModifiedDate " + condition;
				return _dataContext.ExecuteNonQuery(query, new object[] { "@ARInvoiceId", _ARInvoice.ARInvoiceId, "@FK_CustomerId", _ARInvoice.FK_CustomerId, "@FK_GLOrder", _ARInvoice.FK_GLOrder, "@InvoiceNumber", _ARInvoice.InvoiceNumber, "@InvoiceDate", _dataContext.ConvertDateString(_ARInvoice.InvoiceDate), "@DueDate", _dataContext.ConvertDateString(_ARInvoice.DueDate), "@InvoiceType", _ARInvoice.InvoiceType, "@CurrencyCode", _ARInvoice.CurrencyCode, "@ExchangeRate", _ARInvoice.ExchangeRate, "@SubTotal", _ARInvoice.SubTotal, "@VATAmount", _ARInvoice.VATAmount, "@TotalAmount", _ARInvoice.TotalAmount, "@TotalAmountNT", _ARInvoice.TotalAmountNT, "@PaidAmount", _ARInvoice.PaidAmount, "@RemainingAmount", _ARInvoice.RemainingAmount, "@FK_StockTransactionOutId", _ARInvoice.FK_StockTransactionOutId, "@Description", _ARInvoice.Description, "@Status", _ARInvoice.Status, "@CreatedUser", _ARInvoice.CreatedUser, "@CreatedDate", _dataContext.ConvertDateString(_ARInvoice.CreatedDate), "@ModifiedUser", _ARInvoice.ModifiedUser, "@ModifiedDate", _dataContext.ConvertDateString(_ARInvoice.ModifiedDate)
				});
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, Guid ARInvoiceId)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[ARInvoice] WHERE ARInvoiceId=@ARInvoiceId";
				// The parameter array has a single name and value pair for the key.
				return _dataContext.ExecuteNonQuery(query, new object[] { "@ARInvoiceId", ARInvoiceId });
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, ARInvoice _ARInvoice)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[ARInvoice] WHERE ARInvoiceId=@ARInvoiceId";
				// Only ARInvoiceId is read from the object; all its other properties are ignored.
				return _dataContext.ExecuteNonQuery(query, new object[] { "@ARInvoiceId", _ARInvoice.ARInvoiceId });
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
				// The condition comes after the table name with no alias, and an empty condition
				// deletes every row in the table.
				string query = "DELETE FROM " + schema + ".[ARInvoice] " + condition;
				// The parameters go straight to ExecuteNonQuery, the same call to which the other
				// writers pass alternating name and value arrays.
				return _dataContext.ExecuteNonQuery(query, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema, List<ARInvoice> _ARInvoices)
		{
			// Deletes use the object overload, so each entity only needs its ARInvoiceId set.
			foreach (ARInvoice entity in _ARInvoices)
			{
				this.DeleteOnSubmit(schema, entity);
			}
		}
		#endregion
	}
}
