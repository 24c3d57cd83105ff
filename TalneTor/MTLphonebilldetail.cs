/*
 * Reads and writes the TLPhoneBillDetail table through an injected IDataContext, returning rows as
 * DataTables or TLPhoneBillDetail objects and inserting, updating and deleting single rows or
 * lists. Each row has a DetailId key, two further Guid columns, FK_PhoneBill and FK_PhoneId, and a
 * DebitValue amount. The schema and any condition text are formatted into the SQL, while values
 * are sent as alternating name/value pairs. The list methods loop over the single-row ones, and
 * each catch block rethrows the original exception unchanged.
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
	/// schema is supplied on each call.
	/// </summary>
	public class MTLphonebilldetail : ITLphonebilldetail
	{
		/// <summary>
		/// Context used by every query and command here; it is set only in the constructor.
		/// </summary>
		private IDataContext _dataContext;
		public MTLphonebilldetail(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Gets List Data Table of TLphonebilldetail, use it with grid data source
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <returns>List Data Table of TLphonebilldetail</returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// No parameters are passed, so all rows of the table are returned.
				return _dataContext.GetData(string.Format("SELECT * FROM {0}.[TLPhoneBillDetail]", schema));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Gets List Data Table of TLphonebilldetail, use it with grid data source
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="parameters">Condition and parameters to return data</param>
		/// <returns>List Data Table of TLphonebilldetail</returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// There is no table alias here, so the condition must name columns directly, for
				// example "WHERE FK_PhoneBill = @bill" with parameters "@bill", billId.
				return _dataContext.GetData(string.Format("SELECT * FROM {0}.[TLPhoneBillDetail] {1}", schema, condition), parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Gets List TLphonebilldetail objects from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <returns>List of TLphonebilldetail objects</returns>
		public List<TLPhoneBillDetail> GetListObject(string schema)
		{
			try
			{
				// Performs the same full-table read as GetDataTable(schema), then builds one
				// object per row.
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT * FROM {0}.[TLPhoneBillDetail]", schema));
				List<TLPhoneBillDetail> _TLphonebilldetails = new List<TLPhoneBillDetail>();
				TLPhoneBillDetail _TLphonebilldetail;
				foreach (DataRow _row in _dataTable.Rows)
				{
					_TLphonebilldetail = new TLPhoneBillDetail();
					// Each column is copied only when it is not DBNull, so a missing value keeps
					// the constructor default. The three id columns use direct casts and must come
					// back as Guid values. DebitValue goes through Convert.ToDecimal, so any
					// numeric type is accepted.
					if (_row["DetailId"] != null && _row["DetailId"] != DBNull.Value)
						_TLphonebilldetail.DetailId = (Guid)_row["DetailId"];
					if (_row["FK_PhoneBill"] != null && _row["FK_PhoneBill"] != DBNull.Value)
						_TLphonebilldetail.FK_PhoneBill = (Guid)_row["FK_PhoneBill"];
					if (_row["FK_PhoneId"] != null && _row["FK_PhoneId"] != DBNull.Value)
						_TLphonebilldetail.FK_PhoneId = (Guid)_row["FK_PhoneId"];
					if (_row["DebitValue"] != null && _row["DebitValue"] != DBNull.Value)
						_TLphonebilldetail.DebitValue = Convert.ToDecimal(_row["DebitValue"]);
					// Objects are kept in the order the rows were returned.
					_TLphonebilldetails.Add(_TLphonebilldetail);
				}
				return _TLphonebilldetails;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Gets List TLphonebilldetail objects from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to return</param>
		/// <param name="parameters">condition parameters</param>
		/// <returns>List of TLphonebilldetail objects</returns>
		public List<TLPhoneBillDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A, so the condition may refer to A.column, for example
				// "WHERE A.FK_PhoneId = @phone".
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[TLPhoneBillDetail] A {1}", schema, condition), parameters);
				List<TLPhoneBillDetail> _TLphonebilldetails = new List<TLPhoneBillDetail>();
				TLPhoneBillDetail _TLphonebilldetail;
				foreach (DataRow _row in _dataTable.Rows)
				{
					_TLphonebilldetail = new TLPhoneBillDetail();
					if (_row["DetailId"] != null && _row["DetailId"] != DBNull.Value)
						_TLphonebilldetail.DetailId = (Guid)_row["DetailId"];
					if (_row["FK_PhoneBill"] != null && _row["FK_PhoneBill"] != DBNull.Value)
						_TLphonebilldetail.FK_PhoneBill = (Guid)_row["FK_PhoneBill"];
					if (_row["FK_PhoneId"] != null && _row["FK_PhoneId"] != DBNull.Value)
						_TLphonebilldetail.FK_PhoneId = (Guid)_row["FK_PhoneId"];
					if (_row["DebitValue"] != null && _row["DebitValue"] != DBNull.Value)
						_TLphonebilldetail.DebitValue = Convert.ToDecimal(_row["DebitValue"]);
					_TLphonebilldetails.Add(_TLphonebilldetail);
				}
				return _TLphonebilldetails;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Gets List TLphonebilldetail objects from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to return</param>
		/// <param name="parameters">condition parameters</param>
		/// <returns>List of TLphonebilldetail objects</returns>
		public List<TLPhoneBillDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable _dataTable;
				// A take of zero or less reads the whole result and ignores skip. A positive take
				// sends skip and take to GetDataRows. For example, take 5 with skip 0 calls
				// GetDataRows(sql, 0, 5, parameters).
				if (take <= 0 || (take == 0 && skip == 0))
					_dataTable = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[TLPhoneBillDetail] A {2}", columns, schema, condition), parameters);
				else
					_dataTable = _dataContext.GetDataRows(string.Format("SELECT {0} FROM {1}.[TLPhoneBillDetail] A {2}", columns, schema, condition), skip, take, parameters);
				// Columns is placed verbatim in the select list, and mapping to objects is done by
				// the ToList extension instead of the copy code in GetListObject.
				return _dataTable.ToList<TLPhoneBillDetail>();
			}
			catch
			{
				throw;
			}            
		}
		/// <summary>
		/// Get a TLphonebilldetail
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="DetailId">DetailId</param>
		/// <returns>a TLphonebilldetail object</returns>
		public TLPhoneBillDetail GetObject(string schema, Guid DetailId)
		{
			try
			{
				// The id goes in as the @DetailId parameter rather than as text in the SQL.
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT * FROM {0}.[TLPhoneBillDetail] where DetailId=@DetailId", schema), "@DetailId", DetailId);
				if (_dataTable.Rows.Count > 0)
				{
					TLPhoneBillDetail _TLphonebilldetail = new TLPhoneBillDetail();
					// Because of the break, only the first returned row is copied even if several
					// match.
					foreach (DataRow _row in _dataTable.Rows)
					{
						if (_row["DetailId"] != null && _row["DetailId"] != DBNull.Value)
							_TLphonebilldetail.DetailId = (Guid)_row["DetailId"];
						if (_row["FK_PhoneBill"] != null && _row["FK_PhoneBill"] != DBNull.Value)
							_TLphonebilldetail.FK_PhoneBill = (Guid)_row["FK_PhoneBill"];
						if (_row["FK_PhoneId"] != null && _row["FK_PhoneId"] != DBNull.Value)
							_TLphonebilldetail.FK_PhoneId = (Guid)_row["FK_PhoneId"];
						if (_row["DebitValue"] != null && _row["DebitValue"] != DBNull.Value)
							_TLphonebilldetail.DebitValue = Convert.ToDecimal(_row["DebitValue"]);
						break;
					}
					return _TLphonebilldetail;
				}
				// Returns null when no row matches, so callers must test for null before using the
				// result.
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Get a TLphonebilldetail
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to return</param>
		/// <param name="parameters">Condition parameters</param>
		/// <returns>a TLphonebilldetail object</returns>
		public TLPhoneBillDetail GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition chooses the row. With several matches only the first returned is
				// copied, so an ORDER BY in the condition determines which one is used.
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT A.* FROM {0}.[TLPhoneBillDetail] A {1}", schema, condition), parameters);
				if (_dataTable.Rows.Count > 0)
				{
					TLPhoneBillDetail _TLphonebilldetail = new TLPhoneBillDetail();
					foreach (DataRow _row in _dataTable.Rows)
					{
						if (_row["DetailId"] != null && _row["DetailId"] != DBNull.Value)
							_TLphonebilldetail.DetailId = (Guid)_row["DetailId"];
						if (_row["FK_PhoneBill"] != null && _row["FK_PhoneBill"] != DBNull.Value)
							_TLphonebilldetail.FK_PhoneBill = (Guid)_row["FK_PhoneBill"];
						if (_row["FK_PhoneId"] != null && _row["FK_PhoneId"] != DBNull.Value)
							_TLphonebilldetail.FK_PhoneId = (Guid)_row["FK_PhoneId"];
						if (_row["DebitValue"] != null && _row["DebitValue"] != DBNull.Value)
							_TLphonebilldetail.DebitValue = Convert.ToDecimal(_row["DebitValue"]);
						break;
					}
					return _TLphonebilldetail;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Get a TLphonebilldetail
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to return</param>
		/// <param name="parameters">Condition parameters</param>
		/// <returns>a TLphonebilldetail object</returns>
		public TLPhoneBillDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable _dataTable = _dataContext.GetData(string.Format("SELECT {0} FROM {1}.[TLPhoneBillDetail] A {2}", columns, schema, condition), parameters);
				// ToObject is called only when at least one row exists; otherwise the method
				// returns null.
				if (_dataTable.Rows.Count > 0)
					return _dataTable.ToObject<TLPhoneBillDetail>();
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Insert TLphonebilldetail object to database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="_TLPhoneBillDetail">TLphonebilldetail object</param>
		public bool InsertOnSubmit(string schema, TLPhoneBillDetail _TLPhoneBillDetail)
		{
			try
			{
				// All four columns are written, including DetailId, so the caller must set the key
				// before inserting.
				_dataContext.ExecuteNonQuery(string.Format("INSERT INTO {0}.[TLPhoneBillDetail](DetailId, FK_PhoneBill, FK_PhoneId, DebitValue) VALUES(@DetailId, @FK_PhoneBill, @FK_PhoneId, @DebitValue)", schema),
					"@DetailId", _TLPhoneBillDetail.DetailId,
					"@FK_PhoneBill", _TLPhoneBillDetail.FK_PhoneBill,
					"@FK_PhoneId", _TLPhoneBillDetail.FK_PhoneId,
					"@DebitValue", _TLPhoneBillDetail.DebitValue);
				// Returns true whenever ExecuteNonQuery does not throw; the row count it returns
				// is discarded.
				return true;
			}
			catch
			{
				throw;
			}
		}
		public void InsertAllSubmit(string schema, List<TLPhoneBillDetail> _TLPhoneBillDetails)
		{
			// Inserts run one by one in list order. An exception ends the loop, and the earlier
			// rows have already been sent.
			foreach (TLPhoneBillDetail _TLphonebilldetail in _TLPhoneBillDetails)
			{
				InsertOnSubmit(schema, _TLphonebilldetail);
			}
		}
		public int Update(string schema, TLPhoneBillDetail _TLPhoneBillDetail)
		{
			try
			{
				// DetailId is used only in the WHERE clause, so the key itself is never changed.
				// The returned count is 0 when no row has that DetailId.
				return _dataContext.ExecuteNonQuery(string.Format("UPDATE {0}.[TLPhoneBillDetail] SET FK_PhoneBill=@FK_PhoneBill, FK_PhoneId=@FK_PhoneId, DebitValue=@DebitValue WHERE DetailId=@DetailId", schema),
					"@FK_PhoneBill", _TLPhoneBillDetail.FK_PhoneBill,
					"@FK_PhoneId", _TLPhoneBillDetail.FK_PhoneId,
					"@DebitValue", _TLPhoneBillDetail.DebitValue,
					"@DetailId", _TLPhoneBillDetail.DetailId);
			}
			catch
			{
				throw;
			}
		}
		public void UpdateAllSubmit(string schema, List<TLPhoneBillDetail> _TLPhoneBillDetails)
		{
			foreach (TLPhoneBillDetail _TLphonebilldetail in _TLPhoneBillDetails)
			{
				// Each Update count is ignored, so items that match no row are not reported.
				Update(schema, _TLphonebilldetail);
			}
		}
		public int Update(string schema, TLPhoneBillDetail _TLPhoneBillDetail, string condition)
		{
			try
			{
				// DetailId and the other three columns are set to the same values on every row the
				// condition matches. Only the four parameter names bound here are available to the
				// condition. An empty condition updates the entire table.
				return _dataContext.ExecuteNonQuery(string.Format("UPDATE {0}.[TLPhoneBillDetail] SET DetailId=@DetailId, FK_PhoneBill=@FK_PhoneBill, FK_PhoneId=@FK_PhoneId, DebitValue=@DebitValue {1}", schema, condition),
					"@DetailId", _TLPhoneBillDetail.DetailId,
					"@FK_PhoneBill", _TLPhoneBillDetail.FK_PhoneBill,
					"@FK_PhoneId", _TLPhoneBillDetail.FK_PhoneId,
					"@DebitValue", _TLPhoneBillDetail.DebitValue);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Delete TLphonebilldetail object from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="DetailId">DetailId</param>
		public int DeleteOnSubmit(string schema, Guid DetailId)
		{
			try
			{
				// Returns how many rows were removed, or 0 if the id does not exist.
				return _dataContext.ExecuteNonQuery(string.Format("DELETE FROM {0}.[TLPhoneBillDetail] WHERE DetailId=@DetailId", schema),
					"@DetailId", DetailId);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, TLPhoneBillDetail _TLPhoneBillDetail)
		{
			try
			{
				// Only the object's DetailId decides which row is removed.
				return _dataContext.ExecuteNonQuery(string.Format("DELETE FROM {0}.[TLPhoneBillDetail] WHERE DetailId=@DetailId", schema),
					"@DetailId", _TLPhoneBillDetail.DetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Delete TLphonebilldetail object from database
		/// </summary>
		/// <param name="schema">schema name</param>
		/// <param name="condition">condition to delete</param>
		/// <param name="parameters">condition parameters</param>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition follows the table name with no alias. An empty condition deletes
				// every row in the table.
				return _dataContext.ExecuteNonQuery(string.Format("DELETE FROM {0}.[TLPhoneBillDetail] {1}", schema, condition), parameters);
			}
			catch
			{
				throw;
			}
		}
		public void DeleteAllSubmit(string schema, List<TLPhoneBillDetail> _TLPhoneBillDetails)
		{
			foreach (TLPhoneBillDetail _TLphonebilldetail in _TLPhoneBillDetails)
			{
				// Deletes by each item's DetailId in list order. The counts are dropped, and an
				// exception stops the loop partway.
				DeleteOnSubmit(schema, _TLphonebilldetail);
			}
		}      
	}
}
