/*
 * Reads and writes rows of the CRDestination table, in a schema named by the caller, through an
 * IDataContext supplied at construction. Each read builds a SQL string and passes it with optional
 * parameters to GetData or GetDataRows. The returned DataTable is then mapped into CRDestination
 * objects, either column by column or through the ToList and ToObject extensions. Writes go
 * through ExecuteNonQuery with alternating parameter names and values, and the list methods loop
 * over the single-item insert, update and delete. The shared data context is the only state kept
 * between calls, and every catch block rethrows with a bare throw, which keeps the original stack
 * trace.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Every statement names the table as schema.[CRDestination], with the schema argument placed
	/// verbatim into the SQL text, so it must already be a valid schema name as written.
	/// </summary>
	public class MCRdestination : ICRdestination
	{
		/// <summary>
		/// Every method sends its SQL through this context; it is set once in the constructor and
		/// never replaced.
		/// </summary>
		private IDataContext _dataContext;
		
		public MCRdestination(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		/// <summary>
		/// Returns the raw table with all columns and rows, without mapping to objects.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[CRDestination]";
				return _dataContext.GetData(sql);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name with no alias, so it must be a complete clause such
		/// as WHERE or ORDER BY that uses bare column names; parameters are forwarded unchanged to
		/// GetData.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[CRDestination] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Maps each row into a new CRDestination by reading eight named columns; because the query
		/// is SELECT *, all eight columns exist in the result, and any column holding DBNull leaves
		/// that property at its default value.
		/// </summary>
		public List<CRDestination> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[CRDestination]";
				DataTable dt = _dataContext.GetData(sql);
				
				List<CRDestination> _CRDestinations = new List<CRDestination>();
				
				CRDestination _CRDestination;
				foreach (DataRow dr in dt.Rows)
				{
					_CRDestination = new CRDestination();
					
					// The DBNull test is what protects nullable columns: Convert.ToInt32,
					// ToDateTime and ToBoolean throw on DBNull, so skipping the assignment keeps
					// one empty column from failing the whole read.
					if (dr["DestinationId"] != null && dr["DestinationId"] != DBNull.Value)
					{
						_CRDestination.DestinationId = Convert.ToInt32(dr["DestinationId"]);
					}
					
					if (dr["DestinationName"] != null && dr["DestinationName"] != DBNull.Value)
					{
						_CRDestination.DestinationName = Convert.ToString(dr["DestinationName"]);
					}
					
					if (dr["UnLoCode"] != null && dr["UnLoCode"] != DBNull.Value)
					{
						_CRDestination.UnLoCode = Convert.ToString(dr["UnLoCode"]);
					}
					
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						_CRDestination.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						_CRDestination.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						_CRDestination.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						_CRDestination.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						_CRDestination.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					
					_CRDestinations.Add(_CRDestination);
				}
				
				return _CRDestinations;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Same mapping as the overload above, but the table is aliased A, so the condition may
		/// refer to A.column or join other tables against A; selecting only A.* keeps the eight
		/// column names the loop reads unambiguous.
		/// </summary>
		public List<CRDestination> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRDestination] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				
				List<CRDestination> _CRDestinations = new List<CRDestination>();
				
				CRDestination _CRDestination;
				foreach (DataRow dr in dt.Rows)
				{
					_CRDestination = new CRDestination();
					
					if (dr["DestinationId"] != null && dr["DestinationId"] != DBNull.Value)
					{
						_CRDestination.DestinationId = Convert.ToInt32(dr["DestinationId"]);
					}
					
					if (dr["DestinationName"] != null && dr["DestinationName"] != DBNull.Value)
					{
						_CRDestination.DestinationName = Convert.ToString(dr["DestinationName"]);
					}
					
					if (dr["UnLoCode"] != null && dr["UnLoCode"] != DBNull.Value)
					{
						_CRDestination.UnLoCode = Convert.ToString(dr["UnLoCode"]);
					}
					
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						_CRDestination.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						_CRDestination.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						_CRDestination.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						_CRDestination.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						_CRDestination.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					
					_CRDestinations.Add(_CRDestination);
				}
				
				return _CRDestinations;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Lets the caller choose the columns and hands mapping to the ToList extension, so the
		/// explicit per-column reads used elsewhere in this class are not involved.
		/// </summary>
		public List<CRDestination> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				
				// A take of zero or below sends the query to GetData and ignores skip; a positive
				// take pages through GetDataRows. Example: take 20, skip 40 calls GetDataRows(sql,
				// 40, 20, parameters), while take 0, skip 40 returns every matching row.
				if (take <= 0 || (take == 0 && skip == 0)){
					string sql = "SELECT " + columns + " FROM " + schema + ".[CRDestination] A " + condition;
					dt = _dataContext.GetData(sql, parameters);
				}else{
					string sql = "SELECT " + columns + " FROM " + schema + ".[CRDestination] A " + condition;
					dt = _dataContext.GetDataRows(sql, skip, take, parameters);
				}

			    return dt.ToList<CRDestination>();
			}
			catch
			{
				throw;
			}
		}

		public CRDestination GetObject(string schema, int DestinationId)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[CRDestination] where DestinationId=@DestinationId";
				
				DataTable dt = _dataContext.GetData(sql,"@DestinationId",DestinationId);

			    if (dt.Rows.Count > 0)
				{
					CRDestination _CRDestination = new CRDestination();
					
					// The loop maps only the first row and then leaves at the break, so any
					// further rows with the same key are ignored.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["DestinationId"] != null && dr["DestinationId"] != DBNull.Value)
						{
							_CRDestination.DestinationId = Convert.ToInt32(dr["DestinationId"]);
						}
						
						if (dr["DestinationName"] != null && dr["DestinationName"] != DBNull.Value)
						{
							_CRDestination.DestinationName = Convert.ToString(dr["DestinationName"]);
						}
						
						if (dr["UnLoCode"] != null && dr["UnLoCode"] != DBNull.Value)
						{
							_CRDestination.UnLoCode = Convert.ToString(dr["UnLoCode"]);
						}
						
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							_CRDestination.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							_CRDestination.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							_CRDestination.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							_CRDestination.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							_CRDestination.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						
						break;
					}
					
					return _CRDestination;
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
		/// Returns the first row matched by the caller's condition against alias A, or null if none
		/// matches; when several rows match, their order decides which one is returned.
		/// </summary>
		public CRDestination GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                string sql = "SELECT A.* FROM " + schema + ".[CRDestination] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);

			    if (dt.Rows.Count > 0)
				{
					CRDestination _CRDestination = new CRDestination();
					
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["DestinationId"] != null && dr["DestinationId"] != DBNull.Value)
						{
							_CRDestination.DestinationId = Convert.ToInt32(dr["DestinationId"]);
						}
						
						if (dr["DestinationName"] != null && dr["DestinationName"] != DBNull.Value)
						{
							_CRDestination.DestinationName = Convert.ToString(dr["DestinationName"]);
						}
						
						if (dr["UnLoCode"] != null && dr["UnLoCode"] != DBNull.Value)
						{
							_CRDestination.UnLoCode = Convert.ToString(dr["UnLoCode"]);
						}
						
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							_CRDestination.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							_CRDestination.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							_CRDestination.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							_CRDestination.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							_CRDestination.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						
						break;
					}
					
					return _CRDestination;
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
		/// Like the condition overload of GetObject, but with caller-chosen columns mapped by the
		/// ToObject extension; the row-count check returns null for an empty result instead of
		/// calling ToObject on it.
		/// </summary>
		public CRDestination GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
                string sql = "SELECT " + columns + " FROM " + schema + ".[CRDestination] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				
			    if (dt.Rows.Count > 0)
				{
				    return dt.ToObject<CRDestination>();;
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
		/// Writes all eight columns, DestinationId included, so the caller supplies the key. Both
		/// dates pass through the data context's ConvertDateString instead of going in as DateTime
		/// values. Returns true whenever ExecuteNonQuery finishes without an exception, since its
		/// return value is not examined.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRDestination _CRDestination)
		{ 
			try
			{
				string sql = "INSERT INTO " + schema + ".[CRDestination](DestinationId, DestinationName, UnLoCode, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@DestinationId, @DestinationName, @UnLoCode, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)";
				
				_dataContext.ExecuteNonQuery(sql, "@DestinationId",_CRDestination.DestinationId,"@DestinationName",_CRDestination.DestinationName,"@UnLoCode",_CRDestination.UnLoCode,"@CreateUser",_CRDestination.CreateUser,"@CreateDate",_dataContext.ConvertDateString(_CRDestination.CreateDate),"@ModifyUser",_CRDestination.ModifyUser,"@ModifyDate",_dataContext.ConvertDateString(_CRDestination.ModifyDate),"@Inactive",_CRDestination.Inactive);
				
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Inserts items one at a time in list order. An exception on one item stops the loop:
		/// earlier items have already been sent and later ones are not attempted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRDestination> _CRDestinations)
		{
			foreach(CRDestination _CRDestination in _CRDestinations)
			{
				InsertOnSubmit(schema, _CRDestination);
			}
		}
		
		/// <summary>
		/// Overwrites every non-key column, CreateUser and CreateDate included, on the row whose
		/// DestinationId matches. The object must therefore carry the original creation values, or
		/// they are replaced. Returns whatever ExecuteNonQuery returns.
		/// </summary>
		public int Update(string schema, CRDestination _CRDestination)
		{
			try
			{
				string sql = "UPDATE " + schema + ".[CRDestination] SET DestinationName=@DestinationName, UnLoCode=@UnLoCode, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE DestinationId=@DestinationId";

				return _dataContext.ExecuteNonQuery(sql, "@DestinationName",_CRDestination.DestinationName,"@UnLoCode",_CRDestination.UnLoCode,"@CreateUser",_CRDestination.CreateUser,"@CreateDate",_dataContext.ConvertDateString(_CRDestination.CreateDate),"@ModifyUser",_CRDestination.ModifyUser,"@ModifyDate",_dataContext.ConvertDateString(_CRDestination.ModifyDate),"@Inactive",_CRDestination.Inactive,"@DestinationId",_CRDestination.DestinationId);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Updates each item by its key in list order and discards the per-item return values; an
		/// exception stops the loop partway.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<CRDestination> _CRDestinations)
		{
			foreach(CRDestination _CRDestination in _CRDestinations)
			{
				Update(schema, _CRDestination);
			}
		}

		/// <summary>
		/// Sets all eight columns, DestinationId included, on every row the appended condition
		/// selects. With an empty condition the statement has no WHERE, so every row in the table
		/// receives the same values. Only the eight object values are bound as parameters.
		/// </summary>
		public int Update(string schema, CRDestination _CRDestination, string condition)
		{
			try
			{
				string sql = "UPDATE " + schema + ".[CRDestination] SET DestinationId=@DestinationId, DestinationName=@DestinationName, UnLoCode=@UnLoCode, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition;

				return _dataContext.ExecuteNonQuery(sql, "@DestinationId",_CRDestination.DestinationId,"@DestinationName",_CRDestination.DestinationName,"@UnLoCode",_CRDestination.UnLoCode,"@CreateUser",_CRDestination.CreateUser,"@CreateDate",_dataContext.ConvertDateString(_CRDestination.CreateDate),"@ModifyUser",_CRDestination.ModifyUser,"@ModifyDate",_dataContext.ConvertDateString(_CRDestination.ModifyDate),"@Inactive",_CRDestination.Inactive);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes the row with this key and returns the ExecuteNonQuery result.
		/// </summary>
		public int DeleteOnSubmit(string schema, int DestinationId)
		{
			try
			{
				string sql = "DELETE FROM " + schema + ".[CRDestination] WHERE DestinationId=@DestinationId";

				return _dataContext.ExecuteNonQuery(sql, "@DestinationId",DestinationId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's DestinationId decides which row is deleted; its other properties play
		/// no part.
		/// </summary>
		public int DeleteOnSubmit(string schema, CRDestination _CRDestination)
		{
			try
			{
				string sql = "DELETE FROM " + schema + ".[CRDestination] WHERE DestinationId=@DestinationId";

				return _dataContext.ExecuteNonQuery(sql, "@DestinationId",_CRDestination.DestinationId);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes whatever the condition selects; an empty condition leaves the statement without
		/// a WHERE, which removes every row of the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
                string sql = "DELETE FROM " + schema + ".[CRDestination] " + condition;

				return _dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes each item by its DestinationId in list order; a failure stops the loop with
		/// earlier deletes already sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRDestination> _CRDestinations)
		{
			foreach(CRDestination _CRDestination in _CRDestinations)
			{
				DeleteOnSubmit(schema, _CRDestination);
			}
		}
	}
}
