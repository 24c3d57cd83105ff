/*
 * Reads and writes IVInventoryGroup rows, keyed by the Guid InventoryItemGroupId, in whichever
 * schema each call names, with every statement sent through the injected IDataContext. SQL text is
 * put together from the schema, the bracketed table name and any column list or condition from the
 * caller, while field values are bound as named parameters given in name, value pairs. On the way
 * in, CreateDate and ModifyDate pass through the context's ConvertDateString before binding. On
 * the way out, the hand-written mappings read them back with Convert.ToDateTime. Batch methods
 * repeat the single-row calls, and nothing is cached between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{	
	public class MIVinventorygroup : IIVinventorygroup
	{
		#region Private
		/// <summary>
		/// This is the only state. Every query and command goes through this context, which the
		/// constructor stores unchanged.
		/// </summary>
		private IDataContext _dataContext;
		public MIVinventorygroup(IDataContext dataContext)
		{    
			_dataContext = dataContext;		
		}
		#endregion
	    /// <summary>
	    /// Returns the whole table, all columns, as a DataTable with no conversion to objects.
	    /// </summary>
	    public DataTable GetDataTable(string schema)
        {
            try
            {
			    string query = @"SELECT * FROM " + schema + ".[IVInventoryGroup]";
                return _dataContext.GetData(query);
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
			    string query = @"SELECT * FROM " + schema + ".[IVInventoryGroup] "+condition;
                return _dataContext.GetData(query, parameters);
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one IVInventoryGroup per row by hand. Each of the seven columns is copied only
        /// when it is not DBNull, so a group whose ModifyDate is NULL keeps the ModifyDate a new
        /// object starts with.
        /// </summary>
        public List<IVInventoryGroup> GetListObject(string schema)
        {
            try
            {
			    string query = @"SELECT * FROM " + schema + ".[IVInventoryGroup]";
                DataTable _L_ = _dataContext.GetData(query);
                List<IVInventoryGroup> GetListObjectIVInventoryGroup = new List<IVInventoryGroup>();
                IVInventoryGroup inventoryGroup;
			    foreach (DataRow row in _L_.Rows)
			    {
			        inventoryGroup = new IVInventoryGroup();
				    // This is a direct cast, not a Convert call: the column value must already be
				    // a Guid, or the cast throws InvalidCastException.
				    if (row["InventoryItemGroupId"] != null && row["InventoryItemGroupId"] != DBNull.Value) { inventoryGroup.InventoryItemGroupId = (Guid)row["InventoryItemGroupId"]; }
				    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) { inventoryGroup.GroupName = Convert.ToString(row["GroupName"]); }
				    // Convert.ToBoolean accepts a bit column read as bool, and also numbers, where
				    // 0 gives false and any other value gives true.
				    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { inventoryGroup.Inactive = Convert.ToBoolean(row["Inactive"]); }
				    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { inventoryGroup.CreateUser = Convert.ToString(row["CreateUser"]); }
				    // If the column comes back as a string, Convert.ToDateTime parses it with the
				    // current culture, so the text must match that format.
				    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { inventoryGroup.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
				    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { inventoryGroup.ModifyUser = Convert.ToString(row["ModifyUser"]); }
				    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { inventoryGroup.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    GetListObjectIVInventoryGroup.Add(inventoryGroup);
			    }
                return GetListObjectIVInventoryGroup;
            }
            catch
            {
                throw;
            }
        }
        public List<IVInventoryGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
			    string query = "SELECT A.* FROM " + schema + ".[IVInventoryGroup] A " + condition;
                DataTable _L_ = _dataContext.GetData(query, parameters);
                List<IVInventoryGroup> GetListObjectIVInventoryGroup = new List<IVInventoryGroup>();
                IVInventoryGroup inventoryGroup;
			    foreach (DataRow row in _L_.Rows)
			    {
			        inventoryGroup = new IVInventoryGroup();
				    if (row["InventoryItemGroupId"] != null && row["InventoryItemGroupId"] != DBNull.Value) { inventoryGroup.InventoryItemGroupId = (Guid)row["InventoryItemGroupId"]; }
				    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) { inventoryGroup.GroupName = Convert.ToString(row["GroupName"]); }
				    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { inventoryGroup.Inactive = Convert.ToBoolean(row["Inactive"]); }
				    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { inventoryGroup.CreateUser = Convert.ToString(row["CreateUser"]); }
				    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { inventoryGroup.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
				    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { inventoryGroup.ModifyUser = Convert.ToString(row["ModifyUser"]); }
				    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { inventoryGroup.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    GetListObjectIVInventoryGroup.Add(inventoryGroup);
			    }
                return GetListObjectIVInventoryGroup;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns objects built by ToList from a column list the caller chooses. Rows are paged
        /// through GetDataRows when take is above zero.
        /// </summary>
        public List<IVInventoryGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _L_;
                // A take that is not positive means no paging. Take -1, skip 40 fetches all rows
                // via GetData and drops skip, while take 25, skip 50 passes skip 50 and take 25 to
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
				    string query = @"SELECT " + columns + " FROM " + schema + ".[IVInventoryGroup] A " + condition;
				    _L_ = _dataContext.GetData(query, parameters);
                }
                else
                    _L_ = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[IVInventoryGroup] A " + condition, skip, take, parameters);

                return _L_.ToList<IVInventoryGroup>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Fetches by the Guid key and maps only the first returned row, breaking out after it. It
        /// returns null rather than an empty object when no row has that key, since the prepared
        /// object is returned only inside the row-count check.
        /// </summary>
        public IVInventoryGroup GetObject(string schema, Guid InventoryItemGroupId)
        {
            try
            {
			    string query = @"SELECT * FROM " + schema + ".[IVInventoryGroup] where InventoryItemGroupId=@InventoryItemGroupId";
                DataTable _L_ = _dataContext.GetData(query,"@InventoryItemGroupId",InventoryItemGroupId);
                IVInventoryGroup GetIVInventoryGroup = new IVInventoryGroup();
			    if (_L_.Rows.Count > 0)
			    {
				    foreach (DataRow row in _L_.Rows)
				    {
					    if (row["InventoryItemGroupId"] != null && row["InventoryItemGroupId"] != DBNull.Value) { GetIVInventoryGroup.InventoryItemGroupId = (Guid)row["InventoryItemGroupId"]; }
					    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) { GetIVInventoryGroup.GroupName = Convert.ToString(row["GroupName"]); }
					    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { GetIVInventoryGroup.Inactive = Convert.ToBoolean(row["Inactive"]); }
					    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { GetIVInventoryGroup.CreateUser = Convert.ToString(row["CreateUser"]); }
					    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { GetIVInventoryGroup.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
					    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { GetIVInventoryGroup.ModifyUser = Convert.ToString(row["ModifyUser"]); }
					    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { GetIVInventoryGroup.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
					    break;
				    }
                    return GetIVInventoryGroup;
			    }
			    return null;
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same single-row mapping, driven by the caller's condition on alias A. When the
        /// condition matches several groups, the first row in the result is the one returned, so an
        /// ORDER BY in the condition decides which.
        /// </summary>
        public IVInventoryGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
			    string query = "SELECT A.* FROM " + schema + ".[IVInventoryGroup] A " + condition;
                DataTable _L_ = _dataContext.GetData(query, parameters);
                IVInventoryGroup GetIVInventoryGroup = new IVInventoryGroup();
			    if (_L_.Rows.Count > 0)
			    {
				    foreach (DataRow row in _L_.Rows)
				    {
					    if (row["InventoryItemGroupId"] != null && row["InventoryItemGroupId"] != DBNull.Value) { GetIVInventoryGroup.InventoryItemGroupId = (Guid)row["InventoryItemGroupId"]; }
					    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) { GetIVInventoryGroup.GroupName = Convert.ToString(row["GroupName"]); }
					    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { GetIVInventoryGroup.Inactive = Convert.ToBoolean(row["Inactive"]); }
					    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { GetIVInventoryGroup.CreateUser = Convert.ToString(row["CreateUser"]); }
					    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { GetIVInventoryGroup.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
					    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { GetIVInventoryGroup.ModifyUser = Convert.ToString(row["ModifyUser"]); }
					    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { GetIVInventoryGroup.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
					    break;
				    }
                    return GetIVInventoryGroup;
			    }
			    return null;
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null for an empty result and otherwise leaves conversion to ToObject. Only the
        /// columns named in columns are fetched from the database.
        /// </summary>
        public IVInventoryGroup GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
        {
            try
            {
			    string query = @"SELECT " + columns + " FROM " + schema + ".[IVInventoryGroup] A " + condition;
                DataTable _L_ = _dataContext.GetData(query, parameters);
				if (_L_.Rows.Count > 0)
				{
					return _L_.ToObject<IVInventoryGroup>();
				}
				return null;
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all seven columns, including InventoryItemGroupId, so the key comes from the
        /// caller's object, not from the database.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVInventoryGroup _IVInventoryGroup)
        {
            try
            {
			    string query = @"INSERT INTO " + schema + ".[IVInventoryGroup](InventoryItemGroupId, GroupName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@InventoryItemGroupId, @GroupName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)";
                _dataContext.ExecuteNonQuery(query,
				"@InventoryItemGroupId",_IVInventoryGroup.InventoryItemGroupId,
				"@GroupName",_IVInventoryGroup.GroupName,
				"@Inactive",_IVInventoryGroup.Inactive,
				"@CreateUser",_IVInventoryGroup.CreateUser,
				"@CreateDate",_dataContext.ConvertDateString(_IVInventoryGroup.CreateDate),
				"@ModifyUser",_IVInventoryGroup.ModifyUser,
				"@ModifyDate",_dataContext.ConvertDateString(_IVInventoryGroup.ModifyDate));
			    // Returns true on every path that reaches this point; a failed insert surfaces
			    // only as an exception.
			    return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one insert per item, in list order. An exception from any item stops the loop, and
        /// the rest are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVInventoryGroup> _IVInventoryGroups)
        {
            foreach (IVInventoryGroup _IVInventoryGroup in _IVInventoryGroups)
                InsertOnSubmit(schema, _IVInventoryGroup);
        }
        /// <summary>
        /// Matches on InventoryItemGroupId and overwrites the other six columns, CreateUser and
        /// CreateDate included. The object must therefore carry the original creation values, or
        /// they are replaced.
        /// </summary>
        public int Update(string schema, IVInventoryGroup _IVInventoryGroup)
        {
            try
            {
			    string query = @"UPDATE " + schema + ".[IVInventoryGroup] SET GroupName=@GroupName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE InventoryItemGroupId=@InventoryItemGroupId";
                return _dataContext.ExecuteNonQuery(query,
				"@GroupName",_IVInventoryGroup.GroupName,
				"@Inactive",_IVInventoryGroup.Inactive,
				"@CreateUser",_IVInventoryGroup.CreateUser,
				"@CreateDate",_dataContext.ConvertDateString(_IVInventoryGroup.CreateDate),
				"@ModifyUser",_IVInventoryGroup.ModifyUser,
				"@ModifyDate",_dataContext.ConvertDateString(_IVInventoryGroup.ModifyDate),
				"@InventoryItemGroupId",_IVInventoryGroup.InventoryItemGroupId);
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Runs Update for each item and drops the returned counts.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVInventoryGroup> _IVInventoryGroups)
        {
            foreach (IVInventoryGroup _IVInventoryGroup in _IVInventoryGroups)
                Update(schema, _IVInventoryGroup);
        }
        /// <summary>
        /// Writes all seven columns, the key included, to every row the condition selects. Only the
        /// seven value parameters are bound, so the condition can refer only to those names or to
        /// literals. It must start with WHERE, since it directly follows the SET list.
        /// </summary>
        public int Update(string schema, IVInventoryGroup _IVInventoryGroup, String condition)
        {
            try
            {
			    string query = @"UPDATE " + schema + ".[IVInventoryGroup] SET InventoryItemGroupId=@InventoryItemGroupId, GroupName=@GroupName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate "+ condition;
                return _dataContext.ExecuteNonQuery(query,
				"@InventoryItemGroupId",_IVInventoryGroup.InventoryItemGroupId,
				"@GroupName",_IVInventoryGroup.GroupName,
				"@Inactive",_IVInventoryGroup.Inactive,
				"@CreateUser",_IVInventoryGroup.CreateUser,
				"@CreateDate",_dataContext.ConvertDateString(_IVInventoryGroup.CreateDate),
				"@ModifyUser",_IVInventoryGroup.ModifyUser,
				"@ModifyDate",_dataContext.ConvertDateString(_IVInventoryGroup.ModifyDate));
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key value and returns whatever ExecuteNonQuery returns for the statement.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid InventoryItemGroupId)
        {
            try
            {
			    string query = @"DELETE FROM " + schema + ".[IVInventoryGroup] WHERE InventoryItemGroupId=@InventoryItemGroupId";
                return _dataContext.ExecuteNonQuery(query, "@InventoryItemGroupId",InventoryItemGroupId);
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only InventoryItemGroupId from the object, so the other fields have no effect on
        /// which row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVInventoryGroup _IVInventoryGroup)
        {
            try
            {
			    string query = @"DELETE FROM " + schema + ".[IVInventoryGroup] WHERE InventoryItemGroupId=@InventoryItemGroupId";
                return _dataContext.ExecuteNonQuery(query, "@InventoryItemGroupId",_IVInventoryGroup.InventoryItemGroupId);
            }
            catch 
            {
                throw;
            }
        }
        /// <summary>
        /// Removes the rows the condition selects, with no alias on the table. An empty condition
        /// clears the whole table in that schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
			    string query = @"DELETE FROM " + schema + ".[IVInventoryGroup] " + condition;
                return _dataContext.ExecuteNonQuery(query, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each group through the object overload, so by key only, stopping at the first
        /// exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVInventoryGroup> _IVInventoryGroups)
        {
            foreach (IVInventoryGroup _IVInventoryGroup in _IVInventoryGroups)
                DeleteOnSubmit(schema, _IVInventoryGroup);
        }
	}
}
