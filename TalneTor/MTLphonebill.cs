/*
 * Reads and writes the TLPhoneBill table through an injected IDataContext, returning rows either
 * as raw DataTables or as TLPhoneBill objects, and inserting, updating and deleting single rows or
 * lists. Each statement is built with string.Format: the caller's schema is placed before the
 * bracketed table name, and a caller-written condition, where one is taken, is placed after it.
 * Values are handed to the context as alternating name/value pairs. The object-returning reads
 * copy each non-null column into a new TLPhoneBill. The list methods loop over the single-row
 * ones, and each catch block rethrows the original exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Holds no state besides the data context, so one instance can serve any schema, because the
	/// schema is passed in on each call.
	/// </summary>
	public class MTLphonebill : ITLphonebill
	{
		/// <summary>
		/// Context through which every query and command in this class runs; it is assigned only in
		/// the constructor.
		/// </summary>
		private IDataContext _dataContext;
		public MTLphonebill(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Gets List Data Table of TLphonebill, use it with grid data source
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <returns>List Data Table of TLphonebill</returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// No parameters are passed, so every row of the table is returned in whatever
				// order the database yields.
				return _dataContext.GetData(string.Format("SELECT * FROM {0}.[TLPhoneBill]", schema));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Gets List Data Table of TLphonebill, use it with grid data source
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="parameters">Condition and parameters to return data</param>
		/// <returns>List Data Table of TLphonebill</returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition follows the table name with no alias, so it must name columns
				// directly, for example "WHERE TongSim > @n" with parameters "@n", 5. It cannot
				// use the A alias that the object-returning overloads accept.
				return _dataContext.GetData(string.Format("SELECT * FROM {0}.[TLPhoneBill] {1}", schema, condition), parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Gets List TLphonebill objects from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <returns>List of TLphonebill objects</returns>
		public List<TLPhoneBill> GetListObject(string schema)
		{
			try
			{
				// Runs the same full-table read as GetDataTable(schema), then builds one object
				// per row.
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT * FROM {0}.[TLPhoneBill]", schema));
				List<TLPhoneBill> _TLphonebills = new List<TLPhoneBill>();
				TLPhoneBill _TLphonebill;
				foreach (DataRow _row in _dataTable.Rows)
				{
					_TLphonebill = new TLPhoneBill();
					// A column is copied only when it holds a value, so a DBNull column leaves the
					// property as the TLPhoneBill constructor set it. PayId uses a direct cast, so
					// that column must come back as a Guid, while the other columns go through
					// Convert.
					if (_row["PayId"] != null && _row["PayId"] != DBNull.Value)
						_TLphonebill.PayId = (Guid)_row["PayId"];
					if (_row["PayDate"] != null && _row["PayDate"] != DBNull.Value)
						_TLphonebill.PayDate = Convert.ToDateTime(_row["PayDate"]);
					if (_row["TongSim"] != null && _row["TongSim"] != DBNull.Value)
						_TLphonebill.TongSim = Convert.ToInt32(_row["TongSim"]);
					if (_row["TongTien"] != null && _row["TongTien"] != DBNull.Value)
						_TLphonebill.TongTien = Convert.ToDecimal(_row["TongTien"]);
					if (_row["Note"] != null && _row["Note"] != DBNull.Value)
						_TLphonebill.Note = Convert.ToString(_row["Note"]);
					if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
						_TLphonebill.CreateUser = Convert.ToString(_row["CreateUser"]);
					if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
						_TLphonebill.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
					// Objects are added in the order the query returned the rows.
					_TLphonebills.Add(_TLphonebill);
				}
				return _TLphonebills;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Gets List TLphonebill objects from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to return</param>
		/// <param name="parameters">condition parameters</param>
		/// <returns>List of TLphonebill objects</returns>
		public List<TLPhoneBill> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A, so the condition may use A.column, for example "WHERE
				// A.PayDate >= @from ORDER BY A.PayDate" with parameters "@from", someDate.
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[TLPhoneBill] A {1}", schema, condition), parameters);
				List<TLPhoneBill> _TLphonebills = new List<TLPhoneBill>();
				TLPhoneBill _TLphonebill;
				foreach (DataRow _row in _dataTable.Rows)
				{
					_TLphonebill = new TLPhoneBill();
					if (_row["PayId"] != null && _row["PayId"] != DBNull.Value)
						_TLphonebill.PayId = (Guid)_row["PayId"];
					if (_row["PayDate"] != null && _row["PayDate"] != DBNull.Value)
						_TLphonebill.PayDate = Convert.ToDateTime(_row["PayDate"]);
					if (_row["TongSim"] != null && _row["TongSim"] != DBNull.Value)
						_TLphonebill.TongSim = Convert.ToInt32(_row["TongSim"]);
					if (_row["TongTien"] != null && _row["TongTien"] != DBNull.Value)
						_TLphonebill.TongTien = Convert.ToDecimal(_row["TongTien"]);
					if (_row["Note"] != null && _row["Note"] != DBNull.Value)
						_TLphonebill.Note = Convert.ToString(_row["Note"]);
					if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
						_TLphonebill.CreateUser = Convert.ToString(_row["CreateUser"]);
					if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
						_TLphonebill.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
					_TLphonebills.Add(_TLphonebill);
				}
				return _TLphonebills;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Gets List TLphonebill objects from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to return</param>
		/// <param name="parameters">condition parameters</param>
		/// <returns>List of TLphonebill objects</returns>
		public List<TLPhoneBill> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable _dataTable;
				// A take of zero or less reads every matching row and ignores skip. Any positive
				// take passes skip and take on to GetDataRows. For example, take 10 with skip 20
				// calls GetDataRows(sql, 20, 10, parameters), while take 0 with skip 20 reads the
				// whole result.
				if (take <= 0 || (take == 0 && skip == 0))
					_dataTable = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[TLPhoneBill] A {2}", columns, schema, condition), parameters);
				else
					_dataTable = _dataContext.GetDataRows(string.Format("SELECT {0} FROM {1}.[TLPhoneBill] A {2}", columns, schema, condition), skip, take, parameters);
				// Columns is inserted verbatim as the select list, for example "A.PayId,
				// A.TongTien". Turning the rows into objects is left to the ToList extension, not
				// to the column-by-column copy used in GetListObject.
				return _dataTable.ToList<TLPhoneBill>();
			}
			catch
			{
				throw;
			}            
		}
		/// <summary>
		/// Get a TLphonebill
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="PayId">PayId</param>
		/// <returns>a TLphonebill object</returns>
		public TLPhoneBill GetObject(string schema, Guid PayId)
		{
			try
			{
				// The id is bound as the @PayId parameter rather than being written into the SQL
				// text.
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT * FROM {0}.[TLPhoneBill] where PayId=@PayId", schema), "@PayId", PayId);
				if (_dataTable.Rows.Count > 0)
				{
					TLPhoneBill _TLphonebill = new TLPhoneBill();
					// The loop breaks after its first pass, so only the first returned row is
					// copied and any further matches are ignored.
					foreach (DataRow _row in _dataTable.Rows)
					{
						if (_row["PayId"] != null && _row["PayId"] != DBNull.Value)
							_TLphonebill.PayId = (Guid)_row["PayId"];
						if (_row["PayDate"] != null && _row["PayDate"] != DBNull.Value)
							_TLphonebill.PayDate = Convert.ToDateTime(_row["PayDate"]);
						if (_row["TongSim"] != null && _row["TongSim"] != DBNull.Value)
							_TLphonebill.TongSim = Convert.ToInt32(_row["TongSim"]);
						if (_row["TongTien"] != null && _row["TongTien"] != DBNull.Value)
							_TLphonebill.TongTien = Convert.ToDecimal(_row["TongTien"]);
						if (_row["Note"] != null && _row["Note"] != DBNull.Value)
							_TLphonebill.Note = Convert.ToString(_row["Note"]);
						if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
							_TLphonebill.CreateUser = Convert.ToString(_row["CreateUser"]);
						if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
							_TLphonebill.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
						break;
					}
					return _TLphonebill;
				}
				// When no row matches, null is returned rather than an empty object, so callers
				// must check for null.
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Get a TLphonebill
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to return</param>
		/// <param name="parameters">Condition parameters</param>
		/// <returns>a TLphonebill object</returns>
		public TLPhoneBill GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The caller's condition selects the row. If several rows match, only the first
				// returned is used, so an ORDER BY in the condition decides which one that is.
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[TLPhoneBill] A {1}", schema, condition), parameters);
				if (_dataTable.Rows.Count > 0)
				{
					TLPhoneBill _TLphonebill = new TLPhoneBill();
					foreach (DataRow _row in _dataTable.Rows)
					{
						if (_row["PayId"] != null && _row["PayId"] != DBNull.Value)
							_TLphonebill.PayId = (Guid)_row["PayId"];
						if (_row["PayDate"] != null && _row["PayDate"] != DBNull.Value)
							_TLphonebill.PayDate = Convert.ToDateTime(_row["PayDate"]);
						if (_row["TongSim"] != null && _row["TongSim"] != DBNull.Value)
							_TLphonebill.TongSim = Convert.ToInt32(_row["TongSim"]);
						if (_row["TongTien"] != null && _row["TongTien"] != DBNull.Value)
							_TLphonebill.TongTien = Convert.ToDecimal(_row["TongTien"]);
						if (_row["Note"] != null && _row["Note"] != DBNull.Value)
							_TLphonebill.Note = Convert.ToString(_row["Note"]);
						if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
							_TLphonebill.CreateUser = Convert.ToString(_row["CreateUser"]);
						if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
							_TLphonebill.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
						break;
					}
					return _TLphonebill;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Get a TLphonebill
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to return</param>
		/// <param name="parameters">Condition parameters</param>
		/// <returns>a TLphonebill object</returns>
		public TLPhoneBill GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[TLPhoneBill] A {2}", columns, schema, condition), parameters);
				// ToObject is reached only when at least one row came back; with no rows the
				// method returns null.
				if (_dataTable.Rows.Count > 0)
					return _dataTable.ToObject<TLPhoneBill>();
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Insert TLphonebill object to database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="_TLPhoneBill">TLphonebill object</param>
		public bool InsertOnSubmit(string schema, TLPhoneBill _TLPhoneBill)
		{
			try
			{
				// The two dates are passed through ConvertDateString before binding, and the other
				// values are bound as they are. PayId is written from the object, so the caller
				// must set it before inserting.
				_dataContext.ExecuteNonQuery(string.Format("INSERT INTO {0}.[TLPhoneBill](PayId, PayDate, TongSim, TongTien, Note, CreateUser, CreateDate) VALUES(@PayId, @PayDate, @TongSim, @TongTien, @Note, @CreateUser, @CreateDate)", schema),
					"@PayId", _TLPhoneBill.PayId,
					"@PayDate", _dataContext.ConvertDateString(_TLPhoneBill.PayDate),
					"@TongSim", _TLPhoneBill.TongSim,
					"@TongTien", _TLPhoneBill.TongTien,
					"@Note", _TLPhoneBill.Note,
					"@CreateUser", _TLPhoneBill.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_TLPhoneBill.CreateDate));
				// Returns true whenever ExecuteNonQuery finishes without throwing. The
				// affected-row count is discarded, so a failure shows up only as an exception.
				return true;
			}
			catch
			{
				throw;
			}
		}
		public void InsertAllSubmit(string schema, List<TLPhoneBill> _TLPhoneBills)
		{
			// Rows are inserted one call at a time in list order. An exception stops the loop, and
			// the rows before it have already been sent.
			foreach (TLPhoneBill _TLphonebill in _TLPhoneBills)
			{
				InsertOnSubmit(schema, _TLphonebill);
			}
		}
		public int Update(string schema, TLPhoneBill _TLPhoneBill)
		{
			try
			{
				// PayId appears only in the WHERE clause, so this overload never changes the key.
				// The result is the count from ExecuteNonQuery, which is 0 when no row has that
				// PayId.
				return _dataContext.ExecuteNonQuery(string.Format("UPDATE {0}.[TLPhoneBill] SET PayDate=@PayDate, TongSim=@TongSim, TongTien=@TongTien, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate WHERE PayId=@PayId", schema),
					"@PayDate", _dataContext.ConvertDateString(_TLPhoneBill.PayDate),
					"@TongSim", _TLPhoneBill.TongSim,
					"@TongTien", _TLPhoneBill.TongTien,
					"@Note", _TLPhoneBill.Note,
					"@CreateUser", _TLPhoneBill.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_TLPhoneBill.CreateDate),
					"@PayId", _TLPhoneBill.PayId);
			}
			catch
			{
				throw;
			}
		}
		public void UpdateAllSubmit(string schema, List<TLPhoneBill> _TLPhoneBills)
		{
			foreach (TLPhoneBill _TLphonebill in _TLPhoneBills)
			{
				// The per-row counts are discarded, so a list item whose PayId matches no row goes
				// unnoticed.
				Update(schema, _TLphonebill);
			}
		}
		public int Update(string schema, TLPhoneBill _TLPhoneBill, string condition)
		{
			try
			{
				// All seven columns, PayId included, receive the same values on every row the
				// condition matches. The condition can use only the parameter names bound here,
				// because this overload takes no extra parameters. An empty condition changes
				// every row in the table.
				return _dataContext.ExecuteNonQuery(string.Format("UPDATE {0}.[TLPhoneBill] SET PayId=@PayId, PayDate=@PayDate, TongSim=@TongSim, TongTien=@TongTien, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate {1}", schema, condition),
					"@PayId", _TLPhoneBill.PayId,
					"@PayDate", _dataContext.ConvertDateString(_TLPhoneBill.PayDate),
					"@TongSim", _TLPhoneBill.TongSim,
					"@TongTien", _TLPhoneBill.TongTien,
					"@Note", _TLPhoneBill.Note,
					"@CreateUser", _TLPhoneBill.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_TLPhoneBill.CreateDate));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Delete TLphonebill object from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="PayId">PayId</param>
		public int DeleteOnSubmit(string schema, Guid PayId)
		{
			try
			{
				// Returns the number of rows removed, or 0 when the id is not present.
				return _dataContext.ExecuteNonQuery(string.Format("DELETE FROM {0}.[TLPhoneBill] WHERE PayId=@PayId", schema),
					"@PayId", PayId);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, TLPhoneBill _TLPhoneBill)
		{
			try
			{
				// Only the object's PayId is used; its other properties play no part in the
				// delete.
				return _dataContext.ExecuteNonQuery(string.Format("DELETE FROM {0}.[TLPhoneBill] WHERE PayId=@PayId", schema),
					"@PayId", _TLPhoneBill.PayId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Delete TLphonebill object from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to delete</param>
		/// <param name="parameters">condition parameters</param>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition is appended after the table name with no alias. An empty condition
				// leaves the statement without a WHERE clause, so every row is deleted.
				return _dataContext.ExecuteNonQuery(string.Format("DELETE FROM {0}.[TLPhoneBill] {1}", schema, condition), parameters);
			}
			catch
			{
				throw;
			}
		}
		public void DeleteAllSubmit(string schema, List<TLPhoneBill> _TLPhoneBills)
		{
			foreach (TLPhoneBill _TLphonebill in _TLPhoneBills)
			{
				// Deletes by each item's PayId in list order. The counts are dropped, and an
				// exception stops the loop partway through.
				DeleteOnSubmit(schema, _TLphonebill);
			}
		}      
	}
}
