/*
 * Reads and writes rows of the IVBTPReceipt table through an injected IDataContext, building each
 * SQL statement by joining the caller's schema name, the bracketed table name and, where given, a
 * caller-written condition. Reads come back either as a raw DataTable or mapped to IVBTPReceipt
 * objects. Writes bind columns as named parameters, passed to ExecuteNonQuery as alternating name
 * and value arguments. The context is the only state and every method uses it; each catch block
 * rethrows, so database errors reach the caller unchanged. The bulk methods loop over the
 * single-row methods, sending one statement per item.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
	public class MIVbtpreceipt: IIVbtpreceipt
	{
		/// <summary>
		/// Set once by the constructor and used by every method; a null context only shows up as an
		/// exception on the first call.
		/// </summary>
		private IDataContext _dataContext;

		public MIVbtpreceipt(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		/// <summary>
		/// Returns every column and every row, unfiltered; schema is pasted into the text as is, so
		/// it must already be a valid schema name such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVBTPReceipt]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the table name with a space and no alias, so it may start with
		/// WHERE or ORDER BY but cannot refer to A; parameters go to GetData exactly as received.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVBTPReceipt] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Maps each row to an IVBTPReceipt through Query and copies the result into a List with
		/// ToList; a table with no rows gives a list with no items.
		/// </summary>
		public List<IVBTPReceipt> GetListObject(string schema)
		{
			try
			{
				var stringQuery = "SELECT A.* FROM " + schema + ".[IVBTPReceipt] A";

				return _dataContext.Query<IVBTPReceipt>(stringQuery).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Unlike GetDataTable, the table is aliased A here, so condition may use A.Column. The
		/// parameters are first turned into a parameter object by SqlParamBuilder.Build before
		/// Query sees them.
		/// </summary>
		public List<IVBTPReceipt> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var stringQuery = "SELECT A.* FROM " + schema + ".[IVBTPReceipt] A " + condition;

				return _dataContext.Query<IVBTPReceipt>(stringQuery, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Selects only the listed columns under alias A, so columns must name columns of this
		/// table, and converts the resulting DataTable with ToList.
		/// </summary>
		public List<IVBTPReceipt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;

				// Paging depends only on take. For example, take 5 and skip 10 go to GetDataRows
				// as skip 10, take 5, while take 0 or -1 reads every matching row through GetData
				// and ignores skip.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVBTPReceipt] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVBTPReceipt] A " + condition, skip, take, parameters);
				}

				return dt.ToList<IVBTPReceipt>();
			}
			catch
			{
				throw;
			}
		}
		public IVBTPReceipt GetObject(string schema, Guid ReceiptId)
		{
			try
			{
				var stringQuery = "SELECT A.* FROM " + schema + ".[IVBTPReceipt] A WHERE ReceiptId=@ReceiptId ";

				return _dataContext.QuerySingle<IVBTPReceipt>(stringQuery, new { ReceiptId });
			}
			catch
			{
				throw;
			}
		}
		public IVBTPReceipt GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var stringQuery = "SELECT A.* FROM " + schema + ".[IVBTPReceipt] A " + condition;

				return _dataContext.QuerySingle<IVBTPReceipt>(stringQuery, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when no row matches; otherwise the whole table is handed to ToObject.
		/// </summary>
		public IVBTPReceipt GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVBTPReceipt] A " + condition, parameters);

				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<IVBTPReceipt>();
				}

				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Binds all seventeen columns, including the caller-supplied ReceiptId, so the key must be
		/// set before the call. The four date fields go through ConvertDateString and all other
		/// values are bound as they are. Returns true whenever ExecuteNonQuery does not throw,
		/// whatever count it reports.
		/// </summary>
		public bool InsertOnSubmit(string schema, IVBTPReceipt _IVBTPReceipt)
		{
			try
			{
				_dataContext.ExecuteNonQuery(
					"INSERT INTO " + schema + ".[IVBTPReceipt](ReceiptId, ReceiptNo, ReceiptDate, DataPeriod, Shift, FK_StockIn, Note, Status, PostedBy, PostedDate, FK_TransactionInId, TotalAmount, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) " +
					"VALUES(@ReceiptId, @ReceiptNo, @ReceiptDate, @DataPeriod, @Shift, @FK_StockIn, @Note, @Status, @PostedBy, @PostedDate, @FK_TransactionInId, @TotalAmount, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)",
					"@ReceiptId", _IVBTPReceipt.ReceiptId, "@ReceiptNo", _IVBTPReceipt.ReceiptNo, "@ReceiptDate", _dataContext.ConvertDateString(_IVBTPReceipt.ReceiptDate)
					, "@DataPeriod", _IVBTPReceipt.DataPeriod, "@Shift", _IVBTPReceipt.Shift
					, "@FK_StockIn", _IVBTPReceipt.FK_StockIn, "@Note", _IVBTPReceipt.Note, "@Status", _IVBTPReceipt.Status
					, "@PostedBy", _IVBTPReceipt.PostedBy, "@PostedDate", _dataContext.ConvertDateString(_IVBTPReceipt.PostedDate)
					, "@FK_TransactionInId", _IVBTPReceipt.FK_TransactionInId, "@TotalAmount", _IVBTPReceipt.TotalAmount, "@CreateUser", _IVBTPReceipt.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBTPReceipt.CreateDate)
					, "@ModifyUser", _IVBTPReceipt.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVBTPReceipt.ModifyDate), "@Inactive", _IVBTPReceipt.Inactive);
				return true;

			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts in list order and opens no transaction here; the loop stops at the first
		/// exception with earlier items already sent, and an empty list does nothing.
		/// </summary>
		public void InsertAllSubmit(string schema, List<IVBTPReceipt> _IVBTPReceipts)
		{
			foreach (var _IVBTPReceipt in _IVBTPReceipts)
			{
				this.InsertOnSubmit(schema, _IVBTPReceipt);
			}
		}
		/// <summary>
		/// Overwrites every non-key column, CreateUser and CreateDate included, on the row whose
		/// ReceiptId matches. The key appears only in the WHERE clause, so it cannot change here.
		/// Returns the number reported by ExecuteNonQuery.
		/// </summary>
		public int Update(string schema, IVBTPReceipt _IVBTPReceipt)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(
					"UPDATE " + schema + ".[IVBTPReceipt] SET ReceiptNo=@ReceiptNo, ReceiptDate=@ReceiptDate, DataPeriod=@DataPeriod, Shift=@Shift, FK_StockIn=@FK_StockIn, Note=@Note, Status=@Status, PostedBy=@PostedBy, PostedDate=@PostedDate, FK_TransactionInId=@FK_TransactionInId, TotalAmount=@TotalAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE ReceiptId=@ReceiptId",
					"@ReceiptNo", _IVBTPReceipt.ReceiptNo, "@ReceiptDate", _dataContext.ConvertDateString(_IVBTPReceipt.ReceiptDate)
					, "@DataPeriod", _IVBTPReceipt.DataPeriod, "@Shift", _IVBTPReceipt.Shift
					, "@FK_StockIn", _IVBTPReceipt.FK_StockIn, "@Note", _IVBTPReceipt.Note, "@Status", _IVBTPReceipt.Status
					, "@PostedBy", _IVBTPReceipt.PostedBy, "@PostedDate", _dataContext.ConvertDateString(_IVBTPReceipt.PostedDate)
					, "@FK_TransactionInId", _IVBTPReceipt.FK_TransactionInId, "@TotalAmount", _IVBTPReceipt.TotalAmount, "@CreateUser", _IVBTPReceipt.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBTPReceipt.CreateDate)
					, "@ModifyUser", _IVBTPReceipt.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVBTPReceipt.ModifyDate), "@Inactive", _IVBTPReceipt.Inactive
					, "@ReceiptId", _IVBTPReceipt.ReceiptId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The counts returned by each Update are not collected, and the loop stops at the first
		/// exception like the other bulk methods.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<IVBTPReceipt> _IVBTPReceipts)
		{
			foreach (var _IVBTPReceipt in _IVBTPReceipts)
			{
				this.Update(schema, _IVBTPReceipt);
			}
		}
		/// <summary>
		/// Sets all seventeen columns, ReceiptId too, on every row the condition matches; the
		/// condition is appended right after the SET list and must supply the WHERE clause. With an
		/// empty condition, every row in the table receives the same values, key included.
		/// </summary>
		public int Update(string schema, IVBTPReceipt _IVBTPReceipt, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(
					"UPDATE " + schema + ".[IVBTPReceipt] SET ReceiptId=@ReceiptId, ReceiptNo=@ReceiptNo, ReceiptDate=@ReceiptDate, DataPeriod=@DataPeriod, Shift=@Shift, FK_StockIn=@FK_StockIn, Note=@Note, Status=@Status, PostedBy=@PostedBy, PostedDate=@PostedDate, FK_TransactionInId=@FK_TransactionInId, TotalAmount=@TotalAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " +  condition,
					"@ReceiptId", _IVBTPReceipt.ReceiptId, "@ReceiptNo", _IVBTPReceipt.ReceiptNo, "@ReceiptDate", _dataContext.ConvertDateString(_IVBTPReceipt.ReceiptDate)
					, "@DataPeriod", _IVBTPReceipt.DataPeriod, "@Shift", _IVBTPReceipt.Shift
					, "@FK_StockIn", _IVBTPReceipt.FK_StockIn, "@Note", _IVBTPReceipt.Note, "@Status", _IVBTPReceipt.Status
					, "@PostedBy", _IVBTPReceipt.PostedBy, "@PostedDate", _dataContext.ConvertDateString(_IVBTPReceipt.PostedDate)
					, "@FK_TransactionInId", _IVBTPReceipt.FK_TransactionInId, "@TotalAmount", _IVBTPReceipt.TotalAmount, "@CreateUser", _IVBTPReceipt.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBTPReceipt.CreateDate)
					, "@ModifyUser", _IVBTPReceipt.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVBTPReceipt.ModifyDate), "@Inactive", _IVBTPReceipt.Inactive);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, Guid ReceiptId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBTPReceipt] WHERE ReceiptId=@ReceiptId",
					"@ReceiptId", ReceiptId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only ReceiptId is read from the object; its other properties have no effect on which row
		/// is removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, IVBTPReceipt _IVBTPReceipt)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBTPReceipt] WHERE ReceiptId=@ReceiptId",
					"@ReceiptId", _IVBTPReceipt.ReceiptId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the unaliased table name, so it cannot use A; an empty condition
		/// leaves no WHERE clause and removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBTPReceipt] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes through the object overload, one statement per item, stopping at the first
		/// exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<IVBTPReceipt> _IVBTPReceipts)
		{
			foreach (var _IVBTPReceipt in _IVBTPReceipts)
			{
				this.DeleteOnSubmit(schema, _IVBTPReceipt);
			}
		}
	}
}
