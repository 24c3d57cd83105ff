/*
 * Reads and writes rows of the CRCustomerGroupSource table through an IDataContext passed to the
 * constructor, which is the only state the methods share. Each statement is built by putting the
 * caller's schema in front of the table name and, in the condition overloads, appending the
 * caller's clause after it. The fixed statements pass their values as alternating parameter name
 * and value arguments. The read methods either copy fourteen columns by hand into a new
 * CRCustomerGroupSource, skipping DB nulls, or hand the table to ToList or ToObject. The batch
 * methods loop over a list and call the single-row method once per item.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ElleDor;
namespace TalneTor
{
	public class MCRcustomergroupsource : ICRcustomergroupsource
	{
		/// <summary>
		/// The constructor sets this once and every method uses it; a null context is stored as
		/// given, and the first method call then throws a NullReferenceException.
		/// </summary>
		private IDataContext _dataContext;
		public MCRcustomergroupsource(IDataContext dataContext)
		{
			_dataContext = dataContext;
		
		}

		#region Functions
		/// <summary>
		/// Returns every row and column unchanged as a DataTable. The schema is joined to the table
		/// name as text, so schema "dbo" gives SELECT * FROM dbo.[CRCustomerGroupSource].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string strSQL = @"SELECT * FROM " + schema + ".[CRCustomerGroupSource]";
				
				
				
				return _dataContext.GetData(strSQL);
			}
			catch
			{
				// The bare throw rethrows the caught exception with its original stack trace, so
				// the try block does not change how errors reach the caller.
				throw;
			}
		}
		/// <summary>
		/// The condition is appended after a space and the table has no alias, so the condition
		/// names columns directly and must carry its own WHERE or ORDER BY keyword. The parameters
		/// go to GetData as given. An empty condition returns the same rows as the one-argument
		/// overload.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				string strSQL = @"SELECT * FROM " + schema + ".[CRCustomerGroupSource] " + condition;
				return _dataContext.GetData(strSQL, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Loads the whole table and builds one CRCustomerGroupSource per row, in the order the
		/// rows come back; an empty table gives an empty list, not null.
		/// </summary>
		public List<CRCustomerGroupSource> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRCustomerGroupSource]");
				List<CRCustomerGroupSource> result = new List<CRCustomerGroupSource>();
	            foreach (DataRow dr in dt.Rows)
	            {
			         CRCustomerGroupSource c = new CRCustomerGroupSource();
	                    // Each column is copied only when it holds a value, and a DBNull leaves
	                    // the property as the new object has it. Indexing a column that is not in
	                    // the result throws, so the query must return all fourteen columns, which
	                    // SELECT * does.
	                    if (dr["GroupSourceId"] != null && dr["GroupSourceId"] != DBNull.Value)
	                    {
	                        // The Guid column is unboxed with a direct cast, so it must hold a
	                        // Guid. The other columns go through Convert, which also accepts
	                        // compatible types: for example, ToBoolean reads an integer 1 as true.
	                        c.GroupSourceId = (Guid)dr["GroupSourceId"];
	                    }
	                    if (dr["GroupSourceName"] != null && dr["GroupSourceName"] != DBNull.Value)
	                    {
	                        c.GroupSourceName = Convert.ToString(dr["GroupSourceName"]);
	                    }
	                    if (dr["FK_MasterSource"] != null && dr["FK_MasterSource"] != DBNull.Value)
	                    {
	                        c.FK_MasterSource = Convert.ToInt32(dr["FK_MasterSource"]);
	                    }
	                    if (dr["Website"] != null && dr["Website"] != DBNull.Value)
	                    {
	                        c.Website = Convert.ToString(dr["Website"]);
	                    }
	                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
	                    {
	                        c.Phone = Convert.ToString(dr["Phone"]);
	                    }
	                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
	                    {
	                        c.Note = Convert.ToString(dr["Note"]);
	                    }
	                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
	                    {
	                        c.Inactive = Convert.ToBoolean(dr["Inactive"]);
	                    }
	                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
	                    {
	                        c.CreateUser = Convert.ToString(dr["CreateUser"]);
	                    }
	                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
	                    {
	                        c.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
	                    }
	                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
	                    {
	                        c.ModifyUser = Convert.ToString(dr["ModifyUser"]);
	                    }
	                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
	                    {
	                        c.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
	                    }
	                    if (dr["NotityDate"] != null && dr["NotityDate"] != DBNull.Value)
	                    {
	                        c.NotityDate = Convert.ToDateTime(dr["NotityDate"]);
	                    }
	                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
	                    {
	                        c.SortIndex = Convert.ToInt32(dr["SortIndex"]);
	                    }
	                    if (dr["FK_GroupFilter"] != null && dr["FK_GroupFilter"] != DBNull.Value)
	                    {
	                        c.FK_GroupFilter = Convert.ToInt32(dr["FK_GroupFilter"]);
	                    }
	                result.Add(c);
	            }
	            return result;
			}
			catch
			{
				throw;
			}
		}
		public List<CRCustomerGroupSource> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CRCustomerGroupSource] A " + condition, parameters);
				List<CRCustomerGroupSource> result = new List<CRCustomerGroupSource>();
	            // This is the same column-by-column copy as in the unfiltered overload; a
	            // condition that matches no rows gives an empty list.
	            foreach (DataRow dr in dt.Rows)
	            {
			         CRCustomerGroupSource c = new CRCustomerGroupSource();
	                    if (dr["GroupSourceId"] != null && dr["GroupSourceId"] != DBNull.Value)
	                    {
	                        c.GroupSourceId = (Guid)dr["GroupSourceId"];
	                    }
	                    if (dr["GroupSourceName"] != null && dr["GroupSourceName"] != DBNull.Value)
	                    {
	                        c.GroupSourceName = Convert.ToString(dr["GroupSourceName"]);
	                    }
	                    if (dr["FK_MasterSource"] != null && dr["FK_MasterSource"] != DBNull.Value)
	                    {
	                        c.FK_MasterSource = Convert.ToInt32(dr["FK_MasterSource"]);
	                    }
	                    if (dr["Website"] != null && dr["Website"] != DBNull.Value)
	                    {
	                        c.Website = Convert.ToString(dr["Website"]);
	                    }
	                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
	                    {
	                        c.Phone = Convert.ToString(dr["Phone"]);
	                    }
	                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
	                    {
	                        c.Note = Convert.ToString(dr["Note"]);
	                    }
	                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
	                    {
	                        c.Inactive = Convert.ToBoolean(dr["Inactive"]);
	                    }
	                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
	                    {
	                        c.CreateUser = Convert.ToString(dr["CreateUser"]);
	                    }
	                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
	                    {
	                        c.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
	                    }
	                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
	                    {
	                        c.ModifyUser = Convert.ToString(dr["ModifyUser"]);
	                    }
	                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
	                    {
	                        c.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
	                    }
	                    if (dr["NotityDate"] != null && dr["NotityDate"] != DBNull.Value)
	                    {
	                        c.NotityDate = Convert.ToDateTime(dr["NotityDate"]);
	                    }
	                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
	                    {
	                        c.SortIndex = Convert.ToInt32(dr["SortIndex"]);
	                    }
	                    if (dr["FK_GroupFilter"] != null && dr["FK_GroupFilter"] != DBNull.Value)
	                    {
	                        c.FK_GroupFilter = Convert.ToInt32(dr["FK_GroupFilter"]);
	                    }
	                result.Add(c);
	            }
	            return result;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The caller chooses the select list, for example "A.GroupSourceName, A.SortIndex", and
		/// ToList does the conversion in place of the hand-written mapping used by the other
		/// readers.
		/// </summary>
		public List<CRCustomerGroupSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less reads the full result through GetData and ignores skip,
				// so take 0 with skip 20 returns every matching row. A positive take goes to
				// GetDataRows; take 10 with skip 20 passes skip 20 and take 10 on to it.
				if (take <= 0 || (take == 0 && skip == 0))
               {
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[CRCustomerGroupSource] A " + condition, parameters);
               }
               else
               {
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[CRCustomerGroupSource] A " + condition, skip, take, parameters);
               }
               
               // Both branches end here, so the conversion is the same whether or not paging was
               // used.
               return dt.ToList<CRCustomerGroupSource>();
			}
			catch
			{
				throw;
			}
		}
		public CRCustomerGroupSource GetObject(string schema, Guid GroupSourceId)
		{
			try
			{
				DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CRCustomerGroupSource] where GroupSourceId=@GroupSourceId", "@GroupSourceId", GroupSourceId);
				if (dt.Rows.Count > 0)
				{
					CRCustomerGroupSource c = new CRCustomerGroupSource();
		            // The break after the first row means at most one row is mapped, even if
		            // several rows share the id.
		            foreach (DataRow dr in dt.Rows)
		            {
	                    if (dr["GroupSourceId"] != null && dr["GroupSourceId"] != DBNull.Value)
	                    {
	                        c.GroupSourceId = (Guid)dr["GroupSourceId"];
	                    }
	                    if (dr["GroupSourceName"] != null && dr["GroupSourceName"] != DBNull.Value)
	                    {
	                        c.GroupSourceName = Convert.ToString(dr["GroupSourceName"]);
	                    }
	                    if (dr["FK_MasterSource"] != null && dr["FK_MasterSource"] != DBNull.Value)
	                    {
	                        c.FK_MasterSource = Convert.ToInt32(dr["FK_MasterSource"]);
	                    }
	                    if (dr["Website"] != null && dr["Website"] != DBNull.Value)
	                    {
	                        c.Website = Convert.ToString(dr["Website"]);
	                    }
	                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
	                    {
	                        c.Phone = Convert.ToString(dr["Phone"]);
	                    }
	                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
	                    {
	                        c.Note = Convert.ToString(dr["Note"]);
	                    }
	                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
	                    {
	                        c.Inactive = Convert.ToBoolean(dr["Inactive"]);
	                    }
	                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
	                    {
	                        c.CreateUser = Convert.ToString(dr["CreateUser"]);
	                    }
	                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
	                    {
	                        c.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
	                    }
	                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
	                    {
	                        c.ModifyUser = Convert.ToString(dr["ModifyUser"]);
	                    }
	                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
	                    {
	                        c.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
	                    }
	                    if (dr["NotityDate"] != null && dr["NotityDate"] != DBNull.Value)
	                    {
	                        c.NotityDate = Convert.ToDateTime(dr["NotityDate"]);
	                    }
	                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
	                    {
	                        c.SortIndex = Convert.ToInt32(dr["SortIndex"]);
	                    }
	                    if (dr["FK_GroupFilter"] != null && dr["FK_GroupFilter"] != DBNull.Value)
	                    {
	                        c.FK_GroupFilter = Convert.ToInt32(dr["FK_GroupFilter"]);
	                    }
		            break;
		            }
					return c;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// This is the same single-row read, driven by the caller's clause under the alias A. When
		/// the condition matches several rows, only the first row returned is mapped, so an ORDER
		/// BY in the condition decides which row is used.
		/// </summary>
		public CRCustomerGroupSource GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CRCustomerGroupSource] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					CRCustomerGroupSource c = new CRCustomerGroupSource();
		            foreach (DataRow dr in dt.Rows)
		            {
	                    if (dr["GroupSourceId"] != null && dr["GroupSourceId"] != DBNull.Value)
	                    {
	                        c.GroupSourceId = (Guid)dr["GroupSourceId"];
	                    }
	                    if (dr["GroupSourceName"] != null && dr["GroupSourceName"] != DBNull.Value)
	                    {
	                        c.GroupSourceName = Convert.ToString(dr["GroupSourceName"]);
	                    }
	                    if (dr["FK_MasterSource"] != null && dr["FK_MasterSource"] != DBNull.Value)
	                    {
	                        c.FK_MasterSource = Convert.ToInt32(dr["FK_MasterSource"]);
	                    }
	                    if (dr["Website"] != null && dr["Website"] != DBNull.Value)
	                    {
	                        c.Website = Convert.ToString(dr["Website"]);
	                    }
	                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
	                    {
	                        c.Phone = Convert.ToString(dr["Phone"]);
	                    }
	                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
	                    {
	                        c.Note = Convert.ToString(dr["Note"]);
	                    }
	                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
	                    {
	                        c.Inactive = Convert.ToBoolean(dr["Inactive"]);
	                    }
	                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
	                    {
	                        c.CreateUser = Convert.ToString(dr["CreateUser"]);
	                    }
	                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
	                    {
	                        c.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
	                    }
	                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
	                    {
	                        c.ModifyUser = Convert.ToString(dr["ModifyUser"]);
	                    }
	                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
	                    {
	                        c.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
	                    }
	                    if (dr["NotityDate"] != null && dr["NotityDate"] != DBNull.Value)
	                    {
	                        c.NotityDate = Convert.ToDateTime(dr["NotityDate"]);
	                    }
	                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
	                    {
	                        c.SortIndex = Convert.ToInt32(dr["SortIndex"]);
	                    }
	                    if (dr["FK_GroupFilter"] != null && dr["FK_GroupFilter"] != DBNull.Value)
	                    {
	                        c.FK_GroupFilter = Convert.ToInt32(dr["FK_GroupFilter"]);
	                    }
		            break;
		            }
					return c;
				}
				// Null means nothing matched, so callers must check for it before using the
				// result.
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Pairs the caller's select list with ToObject. The row-count check makes an empty result
		/// return null instead of passing it to ToObject.
		/// </summary>
		public CRCustomerGroupSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[CRCustomerGroupSource] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<CRCustomerGroupSource>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
        /// <summary>
        /// Writes all fourteen columns. Nothing here creates GroupSourceId, so the object's own
        /// value is written as the key. The three dates pass through ConvertDateString instead of
        /// going in as DateTime values. The method returns true whenever ExecuteNonQuery returns;
        /// any failure reaches the caller as an exception, not as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRCustomerGroupSource _CRCustomerGroupSource)
		{
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[CRCustomerGroupSource](GroupSourceId, GroupSourceName, FK_MasterSource, Website, Phone, Note, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, NotityDate, SortIndex, FK_GroupFilter) VALUES(@GroupSourceId, @GroupSourceName, @FK_MasterSource, @Website, @Phone, @Note, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @NotityDate, @SortIndex, @FK_GroupFilter)", "@GroupSourceId", _CRCustomerGroupSource.GroupSourceId, "@GroupSourceName", _CRCustomerGroupSource.GroupSourceName, "@FK_MasterSource", _CRCustomerGroupSource.FK_MasterSource, "@Website", _CRCustomerGroupSource.Website, "@Phone", _CRCustomerGroupSource.Phone, "@Note", _CRCustomerGroupSource.Note, "@Inactive", _CRCustomerGroupSource.Inactive, "@CreateUser", _CRCustomerGroupSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerGroupSource.CreateDate), "@ModifyUser", _CRCustomerGroupSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRCustomerGroupSource.ModifyDate), "@NotityDate", _dataContext.ConvertDateString(_CRCustomerGroupSource.NotityDate), "@SortIndex", _CRCustomerGroupSource.SortIndex, "@FK_GroupFilter", _CRCustomerGroupSource.FK_GroupFilter); 
			return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Sends one INSERT per item in list order. If one throws, the loop stops: items after it
		/// are not attempted, and those before it have already been sent. An empty list does
		/// nothing, and a null list throws at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRCustomerGroupSource> _CRCustomerGroupSources)
		{
			foreach (CRCustomerGroupSource _CRCustomerGroupSource in _CRCustomerGroupSources) {
				InsertOnSubmit(schema, _CRCustomerGroupSource);
			}
		}
		/// <summary>
		/// Matches the row by GroupSourceId, which is left out of the SET list. Every other column,
		/// CreateUser and CreateDate included, is overwritten with the object's values. Returns the
		/// int that ExecuteNonQuery reports.
		/// </summary>
		public int Update(string schema, CRCustomerGroupSource _CRCustomerGroupSource)
		{
			try
			{
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRCustomerGroupSource] SET GroupSourceName=@GroupSourceName, FK_MasterSource=@FK_MasterSource, Website=@Website, Phone=@Phone, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, NotityDate=@NotityDate, SortIndex=@SortIndex, FK_GroupFilter=@FK_GroupFilter WHERE GroupSourceId=@GroupSourceId", "@GroupSourceName", _CRCustomerGroupSource.GroupSourceName, "@FK_MasterSource", _CRCustomerGroupSource.FK_MasterSource, "@Website", _CRCustomerGroupSource.Website, "@Phone", _CRCustomerGroupSource.Phone, "@Note", _CRCustomerGroupSource.Note, "@Inactive", _CRCustomerGroupSource.Inactive, "@CreateUser", _CRCustomerGroupSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerGroupSource.CreateDate), "@ModifyUser", _CRCustomerGroupSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRCustomerGroupSource.ModifyDate), "@NotityDate", _dataContext.ConvertDateString(_CRCustomerGroupSource.NotityDate), "@SortIndex", _CRCustomerGroupSource.SortIndex, "@FK_GroupFilter", _CRCustomerGroupSource.FK_GroupFilter, "@GroupSourceId", _CRCustomerGroupSource.GroupSourceId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Calls Update once per item and drops each returned count, so this method does not tell
		/// the caller which items matched a row. A throw stops the loop partway, as in
		/// InsertAllSubmit.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<CRCustomerGroupSource> _CRCustomerGroupSources)
		{
			foreach (CRCustomerGroupSource _CRCustomerGroupSource in _CRCustomerGroupSources) {
				Update(schema, _CRCustomerGroupSource);
			}
		}
		public int Update(string schema, CRCustomerGroupSource _CRCustomerGroupSource, string condition)
		{
			try
			{
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRCustomerGroupSource] SET GroupSourceId=@GroupSourceId, GroupSourceName=@GroupSourceName, FK_MasterSource=@FK_MasterSource, Website=@Website, Phone=@Phone, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, NotityDate=@NotityDate, SortIndex=@SortIndex, FK_GroupFilter=@FK_GroupFilter " + condition, "@GroupSourceId", _CRCustomerGroupSource.GroupSourceId, "@GroupSourceName", _CRCustomerGroupSource.GroupSourceName, "@FK_MasterSource", _CRCustomerGroupSource.FK_MasterSource, "@Website", _CRCustomerGroupSource.Website, "@Phone", _CRCustomerGroupSource.Phone, "@Note", _CRCustomerGroupSource.Note, "@Inactive", _CRCustomerGroupSource.Inactive, "@CreateUser", _CRCustomerGroupSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerGroupSource.CreateDate), "@ModifyUser", _CRCustomerGroupSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRCustomerGroupSource.ModifyDate), "@NotityDate", _dataContext.ConvertDateString(_CRCustomerGroupSource.NotityDate), "@SortIndex", _CRCustomerGroupSource.SortIndex, "@FK_GroupFilter", _CRCustomerGroupSource.FK_GroupFilter);
			}
			catch
			{
				throw;
			}
		}
        /// <summary>
        /// Deletes by key and returns the int from ExecuteNonQuery as is.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid GroupSourceId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CRCustomerGroupSource] WHERE GroupSourceId=@GroupSourceId", "@GroupSourceId", GroupSourceId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's GroupSourceId decides which row is removed; its other properties play
		/// no part.
		/// </summary>
		public int DeleteOnSubmit(string schema, CRCustomerGroupSource _CRCustomerGroupSource)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CRCustomerGroupSource] WHERE GroupSourceId=@GroupSourceId", "@GroupSourceId", _CRCustomerGroupSource.GroupSourceId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the table name with no alias, and the parameters go to
		/// ExecuteNonQuery as given. An empty condition adds no WHERE clause, so every row in the
		/// table is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CRCustomerGroupSource] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Calls the object overload once per item, so each delete keys on GroupSourceId alone. A
		/// throw stops the loop, and the earlier deletes have already been sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRCustomerGroupSource> _CRCustomerGroupSources)
		{
			foreach (CRCustomerGroupSource _CRCustomerGroupSource in _CRCustomerGroupSources) {
				DeleteOnSubmit(schema, _CRCustomerGroupSource);
			}
		}
		#endregion Functions
	}
}
