/*
 * Maps the MDAppType table, in a schema the caller names, to DataTable results and MDAppType
 * objects through the injected IDataContext, which runs every statement. Reads come in three
 * shapes: raw DataTables, lists and single objects copied column by column by hand, and
 * column-limited reads mapped by the ToList and ToObject extensions. Writes are insert, update and
 * delete, either by Id or by a caller-supplied condition. The All methods loop over a list and
 * call the single-item versions. Schema and condition strings are concatenated into the SQL text,
 * while the shown calls bind values as alternating name/value parameters.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	public class MMDapptype : IMDapptype
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Shared by every method; set once in the constructor and never replaced.
		/// </summary>
		private IDataContext _dataContext;
		public MMDapptype(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// Returns every row and column of the table. The catch blocks here and below rethrow with
		/// throw;, which keeps the original stack trace, so callers see exceptions from the data
		/// context unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppType]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Builds one MDAppType per row, in the order the data context returns them; an empty table
		/// gives an empty list, not null.
		/// </summary>
		public List<MDAppType> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppType]");
				List<MDAppType> lstMDAppType = new List<MDAppType>();
				foreach (DataRow dr in dt.Rows)
				{
					MDAppType objMDAppType = new MDAppType();
					// Each column is copied only when it holds a value; a DBNull column leaves the
					// property at whatever a new MDAppType starts with. Every listed column must
					// be in the result, since the DataRow indexer throws for an unknown column
					// name.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMDAppType.Id = Convert.ToInt32(dr["Id"]);
					}
					if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
					{
						objMDAppType.TypeName = Convert.ToString(dr["TypeName"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						objMDAppType.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objMDAppType.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMDAppType.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						objMDAppType.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						objMDAppType.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					lstMDAppType.Add(objMDAppType);
				}
				return lstMDAppType;
			}
			catch
			{
				throw;
			}
		}

		public List<MDAppType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A so the condition can refer to its columns that way, for
				// example "WHERE A.Inactive=0".
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDAppType] A " + condition, parameters);
				List<MDAppType> lstMDAppType = new List<MDAppType>();
				foreach (DataRow dr in dt.Rows)
				{
					MDAppType objMDAppType = new MDAppType();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMDAppType.Id = Convert.ToInt32(dr["Id"]);
					}
					if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
					{
						objMDAppType.TypeName = Convert.ToString(dr["TypeName"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						objMDAppType.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objMDAppType.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMDAppType.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						objMDAppType.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						objMDAppType.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					lstMDAppType.Add(objMDAppType);
				}
				return lstMDAppType;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects only the given columns and hands the mapping to the ToList extension instead of
		/// the hand-written column copies used above.
		/// </summary>
		public List<MDAppType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or below reads all matching rows and ignores skip, so take 0,
				// skip 10 returns everything. Take 20, skip 40 goes through GetDataRows, which
				// receives skip before take.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDAppType] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDAppType] A " + condition, skip, take, parameters);
				}
				return dt.ToList<MDAppType>();
			}
			catch
			{
				throw;
			}
		}
 
		public MDAppType GetObject(string schema, int Id)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppType] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					MDAppType objMDAppType = new MDAppType();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                {
                    objMDAppType.Id = Convert.ToInt32(dr["Id"]);
                }
                if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                {
                    objMDAppType.TypeName = Convert.ToString(dr["TypeName"]);
                }
                if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                {
                    objMDAppType.Inactive = Convert.ToBoolean(dr["Inactive"]);
                }
                if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                {
                    objMDAppType.CreateUser = Convert.ToString(dr["CreateUser"]);
                }
                if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                {
                    objMDAppType.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                }
                if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                {
                    objMDAppType.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                }
                if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                {
                    objMDAppType.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                }
						// Only the first row is mapped; if several rows match, the rest are
						// ignored.
						break;
					}
					return objMDAppType;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same single-row mapping as the Id overload but for any condition; an ORDER BY inside
		/// condition decides which row becomes the result.
		/// </summary>
		public MDAppType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDAppType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MDAppType objMDAppType = new MDAppType();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                {
                    objMDAppType.Id = Convert.ToInt32(dr["Id"]);
                }
                if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                {
                    objMDAppType.TypeName = Convert.ToString(dr["TypeName"]);
                }
                if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                {
                    objMDAppType.Inactive = Convert.ToBoolean(dr["Inactive"]);
                }
                if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                {
                    objMDAppType.CreateUser = Convert.ToString(dr["CreateUser"]);
                }
                if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                {
                    objMDAppType.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                }
                if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                {
                    objMDAppType.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                }
                if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                {
                    objMDAppType.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                }
						break;
					}
					return objMDAppType;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Checks the row count itself so an empty result gives null; ToObject is only reached with
		/// at least one row.
		/// </summary>
		public MDAppType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDAppType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<MDAppType>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Writes every field including Id, so the caller must supply the key, and dates pass
		/// through ConvertDateString before binding. The row count from ExecuteNonQuery is
		/// discarded, so true comes back whenever no exception is thrown.
		/// </summary>
		public bool InsertOnSubmit(string schema, MDAppType _MDAppType)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDAppType](Id, TypeName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@Id, @TypeName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)", "@Id", _MDAppType.Id, "@TypeName", _MDAppType.TypeName, "@Inactive", _MDAppType.Inactive, "@CreateUser", _MDAppType.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_MDAppType.CreateDate), "@ModifyUser", _MDAppType.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_MDAppType.ModifyDate));
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one at a time with no try block here; the first failing item throws out of the
		/// loop and later items are not attempted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MDAppType> _MDAppTypes)
		{
			foreach(MDAppType _MDAppType in _MDAppTypes)
			{
				InsertOnSubmit(schema, _MDAppType);
			}
		}
 
		/// <summary>
		/// Matches on Id and rewrites every other column, the create fields included. Returns the
		/// affected-row count, which is 0 when no row has that Id.
		/// </summary>
		public int Update(string schema, MDAppType _MDAppType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDAppType] SET TypeName=@TypeName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE Id=@Id", "@TypeName", _MDAppType.TypeName, "@Inactive", _MDAppType.Inactive, "@CreateUser", _MDAppType.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_MDAppType.CreateDate), "@ModifyUser", _MDAppType.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_MDAppType.ModifyDate), "@Id", _MDAppType.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Ignores the counts from Update, so an item whose Id matches nothing passes silently; an
		/// exception stops the loop.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<MDAppType> _MDAppTypes)
		{
			foreach (MDAppType _MDAppType in _MDAppTypes)
			{
				Update(schema, _MDAppType);
			}
		}
 
		/// <summary>
		/// Unlike the Id overload, Id is also in the SET list, and condition picks the target rows.
		/// An empty condition gives no WHERE clause, so every row would receive these values.
		/// </summary>
		public int Update(string schema, MDAppType _MDAppType, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDAppType] SET Id=@Id, TypeName=@TypeName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition, "@Id", _MDAppType.Id, "@TypeName", _MDAppType.TypeName, "@Inactive", _MDAppType.Inactive, "@CreateUser", _MDAppType.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_MDAppType.CreateDate), "@ModifyUser", _MDAppType.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_MDAppType.ModifyDate));
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns the number of rows deleted, 0 when the Id is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, int Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDAppType] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the Id of the passed object is used; its other fields play no part in the match.
		/// </summary>
		public int DeleteOnSubmit(string schema, MDAppType _MDAppType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDAppType] WHERE Id=@Id", "@Id", _MDAppType.Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDAppType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by each item's Id in list order; an exception stops the loop and later items are
		/// left untouched.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MDAppType> _MDAppTypes)
		{
			foreach(MDAppType _MDAppType in _MDAppTypes)
			{
				DeleteOnSubmit(schema, _MDAppType);
			}
		}
 
		#endregion
	}
}
