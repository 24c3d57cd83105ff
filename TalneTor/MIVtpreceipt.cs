/*
 * Reads and writes rows of the IVTPReceipt table in a schema the caller names, building each SQL
 * statement as text and passing it to the injected IDataContext. Readers return either a raw
 * DataTable or ElleDor.IVTPReceipt objects. Writers bind every column as a named parameter from a
 * flat array that alternates names and values. ReceiptId is the key for the single-row lookup, the
 * key-based update and the deletes. The list methods call the single-row writers in order, so an
 * exception on one item stops the rest and reaches the caller unchanged.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	public class MIVtpreceipt : IIVtpreceipt
	{
		/// <summary>
		/// Used by every method for all SQL; it is set once in the constructor.
		/// </summary>
		private IDataContext _dataContext;
		public MIVtpreceipt(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every row and column with no table alias, so nothing here can be qualified with
		/// A.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT * FROM" + " " + schema + ".[IVTPReceipt]";
				var dt = _dataContext.GetData(sql);
				return dt;
			}
			catch
			{
				throw;
			}
		}
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT * FROM" + " " + schema + ".[IVTPReceipt]" + " " + condition;
				var dt = _dataContext.GetData(sql, parameters);
				return dt;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Aliases the table as A and maps each row onto ElleDor.IVTPReceipt through the context's
		/// Query, with no parameters.
		/// </summary>
		public List<ElleDor.IVTPReceipt> GetListObject(string schema)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[IVTPReceipt]" + " A";
				var lst = _dataContext.Query<ElleDor.IVTPReceipt>(sql, null);
				return lst.ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition may qualify columns with A. The flat name/value array is converted by
		/// SqlParamBuilder.Build before Query, unlike GetDataTable, which passes it on as it is.
		/// </summary>
		public List<ElleDor.IVTPReceipt> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[IVTPReceipt]" + " A" + " " + condition;
				var lst = _dataContext.Query<ElleDor.IVTPReceipt>(sql, SqlParamBuilder.Build(parameters));
				return lst.ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The caller picks the columns, written against alias A, for example "A.ReceiptId,
		/// A.ReceiptNo". The rows come back as a DataTable and are converted with ToList.
		/// </summary>
		public List<ElleDor.IVTPReceipt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT " + columns + " FROM " + schema + ".[IVTPReceipt]" + " A" + " " + condition;
				// Because && binds tighter than ||, this is true whenever take is zero or
				// negative, whatever skip is. With take 0 and skip 20, every matching row is
				// returned; with take 10 and skip 20, the call goes to GetDataRows for one page.
				if (take <= 0 || take == 0 && skip == 0)
				{
					var dt0 = _dataContext.GetData(sql, parameters);
					return dt0.ToList<ElleDor.IVTPReceipt>();
				}
				else
				{
					var dt1 = _dataContext.GetDataRows(sql, skip, take, parameters);
					return dt1.ToList<ElleDor.IVTPReceipt>();
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Looks up one receipt by key, binding ReceiptId through an anonymous object instead of
		/// the flat array used elsewhere.
		/// </summary>
		public ElleDor.IVTPReceipt GetObject(string schema, Guid ReceiptId)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[IVTPReceipt]" + " A" + " " + "WHERE ReceiptId=@ReceiptId ";
				var obj = _dataContext.QuerySingle<ElleDor.IVTPReceipt>(sql, new { ReceiptId = ReceiptId });
				return obj;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Builds the same aliased statement as the conditional list and hands it to QuerySingle
		/// with the converted parameters.
		/// </summary>
		public ElleDor.IVTPReceipt GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[IVTPReceipt]" + " A" + " " + condition;
				var obj = _dataContext.QuerySingle<ElleDor.IVTPReceipt>(sql, SqlParamBuilder.Build(parameters));
				return obj;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when the query yields no rows; otherwise the whole DataTable goes to
		/// ToObject, which decides what to build from it.
		/// </summary>
		public ElleDor.IVTPReceipt GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT " + columns + " FROM " + schema + ".[IVTPReceipt]" + " A" + " " + condition;
				var dt = _dataContext.GetData(sql, parameters);
				if (dt.Rows.Count > 0)
					return dt.ToObject<ElleDor.IVTPReceipt>();
				else
					return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Binds all seventeen columns, including ReceiptId, so the caller supplies the key. The
		/// count from ExecuteNonQuery is discarded, and true comes back whenever no exception is
		/// raised.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.IVTPReceipt _IVTPReceipt)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "INSERT INTO" + " " + schema + ".[IVTPReceipt]" + "(ReceiptId, ReceiptNo, ReceiptDate, DataPeriod, Shift, FK_StockIn, Note, Status, PostedBy, PostedDate, FK_TransactionInId, TotalAmount, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) " + "VALUES(@ReceiptId, @ReceiptNo, @ReceiptDate, @DataPeriod, @Shift, @FK_StockIn, @Note, @Status, @PostedBy, @PostedDate, @FK_TransactionInId, @TotalAmount, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)";
				// The four date properties pass through ConvertDateString before binding; every
				// other property is bound as it is. Each name here must match a placeholder in the
				// VALUES list.
				_dataContext.ExecuteNonQuery(sql, new object[]{"@ReceiptId", _IVTPReceipt.ReceiptId,
				"@ReceiptNo", _IVTPReceipt.ReceiptNo,
				"@ReceiptDate", _dataContext.ConvertDateString(_IVTPReceipt.ReceiptDate),
				"@DataPeriod", _IVTPReceipt.DataPeriod,
				"@Shift", _IVTPReceipt.Shift,
				"@FK_StockIn", _IVTPReceipt.FK_StockIn,
				"@Note", _IVTPReceipt.Note,
				"@Status", _IVTPReceipt.Status,
				"@PostedBy", _IVTPReceipt.PostedBy,
				"@PostedDate", _dataContext.ConvertDateString(_IVTPReceipt.PostedDate),
				"@FK_TransactionInId", _IVTPReceipt.FK_TransactionInId,
				"@TotalAmount", _IVTPReceipt.TotalAmount,
				"@CreateUser", _IVTPReceipt.CreateUser,
				"@CreateDate", _dataContext.ConvertDateString(_IVTPReceipt.CreateDate),
				"@ModifyUser", _IVTPReceipt.ModifyUser,
				"@ModifyDate", _dataContext.ConvertDateString(_IVTPReceipt.ModifyDate),
				"@Inactive", _IVTPReceipt.Inactive});
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts one receipt at a time in list order, with no transaction of its own; after a
		/// failure, earlier inserts stay and later items are not attempted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.IVTPReceipt> _IVTPReceipts)
		{
			foreach (var _IVTPReceipt in _IVTPReceipts)
			{
				InsertOnSubmit(schema, _IVTPReceipt);
			}
		}
		/// <summary>
		/// Key-based update: every column except ReceiptId is overwritten, and ReceiptId only
		/// selects the row, so this overload cannot change the key.
		/// </summary>
		public int Update(string schema, ElleDor.IVTPReceipt _IVTPReceipt)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "UPDATE" + " " + schema + ".[IVTPReceipt]" + " " + "SET ReceiptNo=@ReceiptNo, ReceiptDate=@ReceiptDate, DataPeriod=@DataPeriod, Shift=@Shift, FK_StockIn=@FK_StockIn, Note=@Note, Status=@Status, PostedBy=@PostedBy, PostedDate=@PostedDate, FK_TransactionInId=@FK_TransactionInId, TotalAmount=@TotalAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + "WHERE ReceiptId=@ReceiptId";
				// Returns the count from ExecuteNonQuery; @ReceiptId is bound for the WHERE clause
				// and appears nowhere in the SET list.
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@ReceiptNo", _IVTPReceipt.ReceiptNo,
				"@ReceiptDate", _dataContext.ConvertDateString(_IVTPReceipt.ReceiptDate),
				"@DataPeriod", _IVTPReceipt.DataPeriod,
				"@Shift", _IVTPReceipt.Shift,
				"@FK_StockIn", _IVTPReceipt.FK_StockIn,
				"@Note", _IVTPReceipt.Note,
				"@Status", _IVTPReceipt.Status,
				"@PostedBy", _IVTPReceipt.PostedBy,
				"@PostedDate", _dataContext.ConvertDateString(_IVTPReceipt.PostedDate),
				"@FK_TransactionInId", _IVTPReceipt.FK_TransactionInId,
				"@TotalAmount", _IVTPReceipt.TotalAmount,
				"@CreateUser", _IVTPReceipt.CreateUser,
				"@CreateDate", _dataContext.ConvertDateString(_IVTPReceipt.CreateDate),
				"@ModifyUser", _IVTPReceipt.ModifyUser,
				"@ModifyDate", _dataContext.ConvertDateString(_IVTPReceipt.ModifyDate),
				"@Inactive", _IVTPReceipt.Inactive,
				"@ReceiptId", _IVTPReceipt.ReceiptId});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Updates by key one item at a time; the counts from each Update call are not returned.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.IVTPReceipt> _IVTPReceipts)
		{
			foreach (var _IVTPReceipt in _IVTPReceipts)
			{
				Update(schema, _IVTPReceipt);
			}
		}
		public int Update(string schema, ElleDor.IVTPReceipt _IVTPReceipt, string condition)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "UPDATE" + " " + schema + ".[IVTPReceipt]" + " " + "SET ReceiptId=@ReceiptId, ReceiptNo=@ReceiptNo, ReceiptDate=@ReceiptDate, DataPeriod=@DataPeriod, Shift=@Shift, FK_StockIn=@FK_StockIn, Note=@Note, Status=@Status, PostedBy=@PostedBy, PostedDate=@PostedDate, FK_TransactionInId=@FK_TransactionInId, TotalAmount=@TotalAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition;
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@ReceiptId", _IVTPReceipt.ReceiptId,
				"@ReceiptNo", _IVTPReceipt.ReceiptNo,
				"@ReceiptDate", _dataContext.ConvertDateString(_IVTPReceipt.ReceiptDate),
				"@DataPeriod", _IVTPReceipt.DataPeriod,
				"@Shift", _IVTPReceipt.Shift,
				"@FK_StockIn", _IVTPReceipt.FK_StockIn,
				"@Note", _IVTPReceipt.Note,
				"@Status", _IVTPReceipt.Status,
				"@PostedBy", _IVTPReceipt.PostedBy,
				"@PostedDate", _dataContext.ConvertDateString(_IVTPReceipt.PostedDate),
				"@FK_TransactionInId", _IVTPReceipt.FK_TransactionInId,
				"@TotalAmount", _IVTPReceipt.TotalAmount,
				"@CreateUser", _IVTPReceipt.CreateUser,
				"@CreateDate", _dataContext.ConvertDateString(_IVTPReceipt.CreateDate),
				"@ModifyUser", _IVTPReceipt.ModifyUser,
				"@ModifyDate", _dataContext.ConvertDateString(_IVTPReceipt.ModifyDate),
				"@Inactive", _IVTPReceipt.Inactive});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key and returns the count from ExecuteNonQuery.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid ReceiptId)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "DELETE FROM" + " " + schema + ".[IVTPReceipt]" + " " + "WHERE ReceiptId=@ReceiptId";
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@ReceiptId", ReceiptId});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's ReceiptId is read; no other property affects which row is removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.IVTPReceipt _IVTPReceipt)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "DELETE FROM" + " " + schema + ".[IVTPReceipt]" + " " + "WHERE ReceiptId=@ReceiptId";
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@ReceiptId", _IVTPReceipt.ReceiptId});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Appends the condition right after the table name with no alias, so columns are written
		/// bare and the parameters use the flat name/value form.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "DELETE FROM" + " " + schema + ".[IVTPReceipt]" + " " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item through the object overload, one statement per receipt, with no
		/// enclosing transaction here.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.IVTPReceipt> _IVTPReceipts)
		{
			foreach (var _IVTPReceipt in _IVTPReceipts)
			{
				DeleteOnSubmit(schema, _IVTPReceipt);
			}
		}
	}
}
