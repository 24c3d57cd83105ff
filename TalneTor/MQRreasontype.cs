/*
 * Reads and writes rows of the QRReasonType table inside a schema the caller chooses, and all
 * database work goes through an injected IDataContext. Query methods build SQL text from the
 * schema name, the table name and an optional caller-supplied condition. They then either return
 * the raw DataTable or copy each row's ReasonTypeId, ReasonTypeName, ReasonTypeColor and Inactive
 * columns into QRReasonType objects. Write methods send INSERT, UPDATE or DELETE statements with
 * named parameters, and the list variants loop over the single-item versions. No state is kept
 * besides the data context, so calls can come in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Implements IQRreasontype. Each method rethrows any exception from the data context with a
	/// bare throw, which keeps the original stack trace, so callers see the database error as it
	/// was raised.
	/// </summary>
	public class MQRreasontype: TalneTor.IQRreasontype
	{
		/// <summary>
		/// Set once by the constructor and shared by every query; a null context is not rejected
		/// here and only surfaces as an exception on the first query.
		/// </summary>
		private IDataContext _dataContext;
		public MQRreasontype(IDataContext dataContext)
		{
			_dataContext	= dataContext;
		}
		
		#region Methods :
		
		/// <summary>
		/// Returns every row and column of the table unfiltered, exactly as the data context
		/// delivers it.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[QRReasonType]");
				return _result;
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
				DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[QRReasonType] " + condition, parameters);
				return _result;
			}
			catch 
			{
				throw;
			}
		}

		public List<QRReasonType> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[QRReasonType]");
				List<QRReasonType> _QRReasonTypes = new List<QRReasonType>();
				foreach (DataRow dr in dt.Rows)
				{
					QRReasonType _QRReasonType = new QRReasonType();
					// Each column is copied only when it holds a value; a DBNull leaves the
					// property at whatever a new QRReasonType starts with.
					if (dr["ReasonTypeId"] != null && dr["ReasonTypeId"] != DBNull.Value)
					{
						_QRReasonType.ReasonTypeId = Convert.ToInt32(dr["ReasonTypeId"]);
					}
					if (dr["ReasonTypeName"] != null && dr["ReasonTypeName"] != DBNull.Value)
					{
						_QRReasonType.ReasonTypeName = Convert.ToString(dr["ReasonTypeName"]);
					}
					if (dr["ReasonTypeColor"] != null && dr["ReasonTypeColor"] != DBNull.Value)
					{
						_QRReasonType.ReasonTypeColor = Convert.ToString(dr["ReasonTypeColor"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						_QRReasonType.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					_QRReasonTypes.Add(_QRReasonType);
				}
				return _QRReasonTypes;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Unlike the DataTable overload, this query aliases the table as A, so the condition may
		/// refer to columns as A.Name or join other tables against A.
		/// </summary>
		public List<QRReasonType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[QRReasonType] A " + condition, parameters);
				List<QRReasonType> _QRReasonTypes = new List<QRReasonType>();
				foreach (DataRow dr in dt.Rows)
				{
					QRReasonType _QRReasonType = new QRReasonType();
					if (dr["ReasonTypeId"] != null && dr["ReasonTypeId"] != DBNull.Value)
					{
						_QRReasonType.ReasonTypeId = Convert.ToInt32(dr["ReasonTypeId"]);
					}
					if (dr["ReasonTypeName"] != null && dr["ReasonTypeName"] != DBNull.Value)
					{
						_QRReasonType.ReasonTypeName = Convert.ToString(dr["ReasonTypeName"]);
					}
					if (dr["ReasonTypeColor"] != null && dr["ReasonTypeColor"] != DBNull.Value)
					{
						_QRReasonType.ReasonTypeColor = Convert.ToString(dr["ReasonTypeColor"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						_QRReasonType.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					_QRReasonTypes.Add(_QRReasonType);
				}
				return _QRReasonTypes;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Selects only the given columns and maps them through the ToList extension instead of the
		/// hand-written column copy, so this method does not fill properties whose columns are left
		/// out of the list.
		/// </summary>
		public List<QRReasonType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less means no paging: all matching rows come back and skip is
				// ignored. With take 10 and skip 20 the query goes to GetDataRows, which receives
				// skip 20 and take 10.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QRReasonType] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[QRReasonType] A " + condition, skip, take, parameters);
				}
				return dt.ToList<QRReasonType>();
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Looks up one row by key, passing the id as a named parameter; the inline array lists
		/// each parameter name followed by its value.
		/// </summary>
		public QRReasonType GetObject(string schema, int ReasonTypeId)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[QRReasonType] where ReasonTypeId=@ReasonTypeId", new Object[] { "@ReasonTypeId", ReasonTypeId }); ;
				// No matching row yields null rather than an empty object, so callers must check
				// the result.
				if (dt.Rows.Count > 0)
				{
					QRReasonType _QRReasonType = new QRReasonType();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["ReasonTypeId"] != null && dr["ReasonTypeId"] != DBNull.Value)
						{
							_QRReasonType.ReasonTypeId = Convert.ToInt32(dr["ReasonTypeId"]);
						}
						if (dr["ReasonTypeName"] != null && dr["ReasonTypeName"] != DBNull.Value)
						{
							_QRReasonType.ReasonTypeName = Convert.ToString(dr["ReasonTypeName"]);
						}
						if (dr["ReasonTypeColor"] != null && dr["ReasonTypeColor"] != DBNull.Value)
						{
							_QRReasonType.ReasonTypeColor = Convert.ToString(dr["ReasonTypeColor"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							_QRReasonType.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						// Only the first row is mapped; the break ends the loop even if several
						// rows match.
						break;
					}
					return _QRReasonType;
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Same as the keyed lookup but with a caller condition against alias A; when several rows
		/// match, only the first returned is mapped, so any ordering in the condition decides which
		/// one.
		/// </summary>
		public QRReasonType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[QRReasonType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					QRReasonType _QRReasonType = new QRReasonType();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["ReasonTypeId"] != null && dr["ReasonTypeId"] != DBNull.Value)
						{
							_QRReasonType.ReasonTypeId = Convert.ToInt32(dr["ReasonTypeId"]);
						}
						if (dr["ReasonTypeName"] != null && dr["ReasonTypeName"] != DBNull.Value)
						{
							_QRReasonType.ReasonTypeName = Convert.ToString(dr["ReasonTypeName"]);
						}
						if (dr["ReasonTypeColor"] != null && dr["ReasonTypeColor"] != DBNull.Value)
						{
							_QRReasonType.ReasonTypeColor = Convert.ToString(dr["ReasonTypeColor"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							_QRReasonType.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						break;
					}
					return _QRReasonType;
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Column-limited single lookup: returns null when there are no rows, and otherwise builds
		/// the result from the table with the ToObject extension.
		/// </summary>
		public QRReasonType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QRReasonType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<QRReasonType>();
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Writes all four columns including ReasonTypeId, so the key comes from the object and is
		/// not generated here. Returns true whenever ExecuteNonQuery does not throw; a failure
		/// propagates instead of returning false.
		/// </summary>
		public bool InsertOnSubmit(string schema, QRReasonType _QRReasonType)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[QRReasonType](ReasonTypeId, ReasonTypeName, ReasonTypeColor, Inactive) VALUES(@ReasonTypeId, @ReasonTypeName, @ReasonTypeColor, @Inactive)",
				                             new Object[] { "@ReasonTypeId", _QRReasonType.ReasonTypeId, "@ReasonTypeName", _QRReasonType.ReasonTypeName, "@ReasonTypeColor", _QRReasonType.ReasonTypeColor, "@Inactive", _QRReasonType.Inactive });
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts items one at a time in list order; an exception from any item stops the loop, so
		/// later items are not attempted, and a null list throws on entering the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<QRReasonType> _QRReasonTypes)
		{
			foreach (QRReasonType _QRReasonType in _QRReasonTypes)
			{
				InsertOnSubmit(schema, _QRReasonType);
			}
		}

		/// <summary>
		/// Changes name, color and Inactive for the row whose ReasonTypeId matches the object; the
		/// key itself is not changed. Returns the count ExecuteNonQuery reports.
		/// </summary>
		public int Update(string schema, QRReasonType _QRReasonType)
		{
			try
			{
				int _result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QRReasonType] SET ReasonTypeName=@ReasonTypeName, ReasonTypeColor=@ReasonTypeColor, Inactive=@Inactive WHERE ReasonTypeId=@ReasonTypeId",
				                                           new Object[] { "@ReasonTypeName", _QRReasonType.ReasonTypeName, "@ReasonTypeColor", _QRReasonType.ReasonTypeColor, "@Inactive", _QRReasonType.Inactive, "@ReasonTypeId", _QRReasonType.ReasonTypeId });
				return _result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Calls Update for each item in order and discards the returned counts, so the caller
		/// cannot tell which items matched a row.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<QRReasonType> _QRReasonTypes)
		{
			foreach (QRReasonType _QRReasonType in _QRReasonTypes)
			{
				Update(schema, _QRReasonType);
			}
		}

		/// <summary>
		/// Unlike the keyed overload, this one also sets ReasonTypeId and lets the condition alone
		/// pick the rows, so it can give a row a new key; the condition is used without an alias.
		/// </summary>
		public int Update(string schema, QRReasonType _QRReasonType, string condition)
		{
			try
			{
				int _result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QRReasonType] SET ReasonTypeId=@ReasonTypeId, ReasonTypeName=@ReasonTypeName, ReasonTypeColor=@ReasonTypeColor, Inactive=@Inactive " + condition,
				                                           new Object[] { "@ReasonTypeId", _QRReasonType.ReasonTypeId, "@ReasonTypeName", _QRReasonType.ReasonTypeName, "@ReasonTypeColor", _QRReasonType.ReasonTypeColor, "@Inactive", _QRReasonType.Inactive });
				return _result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by key alone and returns the count from ExecuteNonQuery.
		/// </summary>
		public int DeleteOnSubmit(string schema, int ReasonTypeId)
		{
			try
			{
				int _result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRReasonType] WHERE ReasonTypeId=@ReasonTypeId", new Object[] { "@ReasonTypeId", ReasonTypeId });
				return _result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's ReasonTypeId is used; its other fields play no part in choosing the
		/// row.
		/// </summary>
		public int DeleteOnSubmit(string schema, QRReasonType _QRReasonType)
		{
			try
			{
				int _result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRReasonType] WHERE ReasonTypeId=@ReasonTypeId", new Object[] { "@ReasonTypeId", _QRReasonType.ReasonTypeId });
				return _result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name without an alias, so it selects the rows to delete
		/// by plain column names.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				int _result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRReasonType] " + condition, parameters);
				return _result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each item by its key in list order and ignores the counts; an exception stops
		/// the remaining deletes.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<QRReasonType> _QRReasonTypes)
		{
			foreach (QRReasonType _QRReasonType in _QRReasonTypes)
			{
				DeleteOnSubmit(schema, _QRReasonType);
			}
		}
		#endregion
	}
}
