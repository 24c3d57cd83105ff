/*
 * Reads and writes rows of the [DSDesignGroup] table through the IDataContext passed to the
 * constructor, which is the only state the class keeps. Every statement is built as text from the
 * schema name, the fixed bracketed table name and, where given, a caller's column list or
 * condition appended as written. Readers either return the raw DataTable, copy columns by hand
 * into new DSDesignGroup objects, or hand the table to the ToList and ToObject extensions. Writers
 * bind each property as a named parameter, with the two date properties passed through the
 * context's ConvertDateString, and the list methods repeat the single-item calls in order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;



namespace TalneTor
{
	public class MDSdesigngroup : IDSdesigngroup
	{
        /// <summary>
        /// Assigned once by the constructor and used by every method; nothing here checks it for
        /// null, so a null context fails with a NullReferenceException on the first call.
        /// </summary>
        private IDataContext _dataContext;
		
		public MDSdesigngroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

		/// <summary>
		/// Returns every row and column without mapping; the schema goes in front of the table name
		/// as given, so "dbo" gives SELECT * FROM dbo.[DSDesignGroup].
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
        	try
        	{
            	return _dataContext.GetData(@"SELECT * FROM " + schema + @".[DSDesignGroup]");
            }
            catch 
            { 
            	// A bare throw rethrows the same exception with its stack trace kept, so callers
            	// see the data context's error unchanged; every other catch in this class does the
            	// same.
            	throw; 
            }
		}
		
		/// <summary>
		/// The condition follows the table name after one space, with no alias, so it must name
		/// columns bare rather than as A.Column; the parameters go to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
        	try
        	{
            	return _dataContext.GetData(@"SELECT * FROM " + schema + @".[DSDesignGroup] " + condition, parameters);
            }
            catch 
            { 
            	throw; 
            }
		}
		
		/// <summary>
		/// Builds one object per row; a column holding DBNull leaves that property at the value a
		/// new DSDesignGroup starts with, and a column missing from the result makes the DataRow
		/// indexer throw.
		/// </summary>
		public List<DSDesignGroup> GetListObject(string schema)
		{
			try
			{
				DataTable _DataTable = _dataContext.GetData(@"SELECT * FROM " + schema + @".[DSDesignGroup]");
				List<DSDesignGroup> _DSDesignGroups = new List<DSDesignGroup>();
				
				foreach (DataRow row in _DataTable.Rows)
				{
				    var _DSDesignGroup = new DSDesignGroup();
					
					if (row["GroupId"] != null && !DBNull.Value.Equals(row["GroupId"]))
					{
					    // A direct unboxing cast, so the column must already hold a Guid; the
					    // other columns go through Convert, which accepts any compatible type.
					    _DSDesignGroup.GroupId = (Guid)row["GroupId"];
					}
					
					if (row["GroupName"] != null && !DBNull.Value.Equals(row["GroupName"]))
					{
					    _DSDesignGroup.GroupName = Convert.ToString(row["GroupName"]);
					}
					
					if (row["Inactive"] != null && !DBNull.Value.Equals(row["Inactive"]))
					{
					    _DSDesignGroup.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					
					if (row["CreateUser"] != null && !DBNull.Value.Equals(row["CreateUser"]))
					{
					    _DSDesignGroup.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					
					if (row["CreateDate"] != null && !DBNull.Value.Equals(row["CreateDate"]))
					{
					    _DSDesignGroup.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					
					if (row["ModifyUser"] != null && !DBNull.Value.Equals(row["ModifyUser"]))
					{
					    _DSDesignGroup.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}
					
					if (row["ModifyDate"] != null && !DBNull.Value.Equals(row["ModifyDate"]))
					{
					    _DSDesignGroup.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}
					
					_DSDesignGroups.Add(_DSDesignGroup);
                }

				// An empty result gives an empty list, not null.
				return _DSDesignGroups;
			}
			catch 
			{
				throw;
			}
		}

		public List<DSDesignGroup> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable _DataTable = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[DSDesignGroup] A " + condition, parameters);
				List<DSDesignGroup> _DSDesignGroups = new List<DSDesignGroup>();
				
				foreach (DataRow row in _DataTable.Rows)
				{
				    var _DSDesignGroup = new DSDesignGroup();
					
					if (row["GroupId"] != null && !DBNull.Value.Equals(row["GroupId"]))
					{
					    _DSDesignGroup.GroupId = (Guid)row["GroupId"];
					}
					
					if (row["GroupName"] != null && !DBNull.Value.Equals(row["GroupName"]))
					{
					    _DSDesignGroup.GroupName = Convert.ToString(row["GroupName"]);
					}
					
					if (row["Inactive"] != null && !DBNull.Value.Equals(row["Inactive"]))
					{
					    _DSDesignGroup.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					
					if (row["CreateUser"] != null && !DBNull.Value.Equals(row["CreateUser"]))
					{
					    _DSDesignGroup.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					
					if (row["CreateDate"] != null && !DBNull.Value.Equals(row["CreateDate"]))
					{
					    _DSDesignGroup.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					
					if (row["ModifyUser"] != null && !DBNull.Value.Equals(row["ModifyUser"]))
					{
					    _DSDesignGroup.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}
					
					if (row["ModifyDate"] != null && !DBNull.Value.Equals(row["ModifyDate"]))
					{
					    _DSDesignGroup.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}
					
					_DSDesignGroups.Add(_DSDesignGroup);
                }

				return _DSDesignGroups;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Selects the caller's column list from the table aliased A and converts the result with
		/// the ToList extension instead of the hand mapping used in the other list readers.
		/// </summary>
		public List<DSDesignGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
                DataTable dataTable = null;
                
 				// A take of zero or less fetches the whole result through GetData and ignores
 				// skip; a positive take pages through GetDataRows. With take 10 and skip 20 the
 				// call is GetDataRows(sql, 20, 10, parameters), while take 0 and skip 20 returns
 				// every matching row.
 				if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[DSDesignGroup] A " + condition, parameters);
                }
                else
                {
                    dataTable = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[DSDesignGroup] A " + condition, skip, take, parameters);
                }
                
                return dataTable.ToList<DSDesignGroup>();
			}
			catch 
			{
				throw;
			}
		}
		
		public DSDesignGroup GetObject(string schema, Guid GroupId)
		{
			try
			{
				// The key is bound as @GroupId, so only the schema is placed into the text.
				DataTable _DataTable = _dataContext.GetData(@"SELECT * FROM " + schema + @".[DSDesignGroup] where GroupId=@GroupId", "@GroupId", GroupId);
				
				// No matching row gives null rather than an empty object.
				if (_DataTable.Rows.Count > 0)
				{
				    DSDesignGroup _DSDesignGroup = new DSDesignGroup();
				
				    foreach (DataRow row in _DataTable.Rows)
				    {
    					if (row["GroupId"] != null && !DBNull.Value.Equals(row["GroupId"]))
					    {
					        _DSDesignGroup.GroupId = (Guid)row["GroupId"];
					    }
					    
					    if (row["GroupName"] != null && !DBNull.Value.Equals(row["GroupName"]))
					    {
					        _DSDesignGroup.GroupName = Convert.ToString(row["GroupName"]);
					    }
					    
					    if (row["Inactive"] != null && !DBNull.Value.Equals(row["Inactive"]))
					    {
					        _DSDesignGroup.Inactive = Convert.ToBoolean(row["Inactive"]);
					    }
					    
					    if (row["CreateUser"] != null && !DBNull.Value.Equals(row["CreateUser"]))
					    {
					        _DSDesignGroup.CreateUser = Convert.ToString(row["CreateUser"]);
					    }
					    
					    if (row["CreateDate"] != null && !DBNull.Value.Equals(row["CreateDate"]))
					    {
					        _DSDesignGroup.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					    }
					    
					    if (row["ModifyUser"] != null && !DBNull.Value.Equals(row["ModifyUser"]))
					    {
					        _DSDesignGroup.ModifyUser = Convert.ToString(row["ModifyUser"]);
					    }
					    
					    if (row["ModifyDate"] != null && !DBNull.Value.Equals(row["ModifyDate"]))
					    {
					        _DSDesignGroup.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					    }
					    // Only the first row is mapped before the loop breaks, so any further rows
					    // in the result are ignored.
					    break;
					}//end foreach

					return _DSDesignGroup;
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}
		
		public DSDesignGroup GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable _DataTable = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[DSDesignGroup] A " + condition, parameters);
				
				if (_DataTable.Rows.Count > 0)
				{
				    DSDesignGroup _DSDesignGroup = new DSDesignGroup();
				
				    foreach (DataRow row in _DataTable.Rows)
				    {
    					if (row["GroupId"] != null && !DBNull.Value.Equals(row["GroupId"]))
					    {
					        _DSDesignGroup.GroupId = (Guid)row["GroupId"];
					    }
					    
					    if (row["GroupName"] != null && !DBNull.Value.Equals(row["GroupName"]))
					    {
					        _DSDesignGroup.GroupName = Convert.ToString(row["GroupName"]);
					    }
					    
					    if (row["Inactive"] != null && !DBNull.Value.Equals(row["Inactive"]))
					    {
					        _DSDesignGroup.Inactive = Convert.ToBoolean(row["Inactive"]);
					    }
					    
					    if (row["CreateUser"] != null && !DBNull.Value.Equals(row["CreateUser"]))
					    {
					        _DSDesignGroup.CreateUser = Convert.ToString(row["CreateUser"]);
					    }
					    
					    if (row["CreateDate"] != null && !DBNull.Value.Equals(row["CreateDate"]))
					    {
					        _DSDesignGroup.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					    }
					    
					    if (row["ModifyUser"] != null && !DBNull.Value.Equals(row["ModifyUser"]))
					    {
					        _DSDesignGroup.ModifyUser = Convert.ToString(row["ModifyUser"]);
					    }
					    
					    if (row["ModifyDate"] != null && !DBNull.Value.Equals(row["ModifyDate"]))
					    {
					        _DSDesignGroup.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					    }
					    break;
					}//end foreach

					return _DSDesignGroup;
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns null for an empty result; otherwise the whole table goes to ToObject, which
		/// decides how rows become the returned object.
		/// </summary>
		public DSDesignGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable _DataTable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[DSDesignGroup] A " + condition, parameters);
				
				if (_DataTable.Rows.Count > 0)
				{
				    return _DataTable.ToObject<DSDesignGroup>();
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Binds all seven columns, key included, so the caller must set GroupId; the result is
		/// true whenever ExecuteNonQuery returns, and a failure shows only as an exception.
		/// </summary>
		public bool InsertOnSubmit(string schema, DSDesignGroup _DSDesignGroup)
		{		
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[DSDesignGroup](GroupId, GroupName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@GroupId, @GroupName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)",
				"@GroupId", _DSDesignGroup.GroupId,
				"@GroupName", _DSDesignGroup.GroupName,
				"@Inactive", _DSDesignGroup.Inactive,
				"@CreateUser", _DSDesignGroup.CreateUser,
				"@CreateDate", _dataContext.ConvertDateString(_DSDesignGroup.CreateDate),
				"@ModifyUser", _DSDesignGroup.ModifyUser,
				"@ModifyDate", _dataContext.ConvertDateString(_DSDesignGroup.ModifyDate)
				);
				return true;
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one item per call in list order; the first exception ends the loop, so items
		/// after it are not attempted. An empty list does nothing and a null list throws when
		/// enumerated.
		/// </summary>
		public void InsertAllSubmit(string schema, List<DSDesignGroup> _DSDesignGroups)
		{
			foreach (var _DSDesignGroup in _DSDesignGroups)
			{
				InsertOnSubmit(schema, _DSDesignGroup);
			}
		}
		
		/// <summary>
		/// Finds the row by GroupId and rewrites every other column from the object, the create
		/// fields included, so the caller must carry their stored values; returns the count
		/// ExecuteNonQuery reports.
		/// </summary>
		public int Update(string schema, DSDesignGroup _DSDesignGroup)
		{
			try
			{
 				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[DSDesignGroup] SET GroupName=@GroupName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE GroupId=@GroupId",
                "@GroupName", _DSDesignGroup.GroupName,
                "@Inactive", _DSDesignGroup.Inactive,
                "@CreateUser", _DSDesignGroup.CreateUser,
                "@CreateDate", _dataContext.ConvertDateString(_DSDesignGroup.CreateDate),
                "@ModifyUser", _DSDesignGroup.ModifyUser,
                "@ModifyDate", _dataContext.ConvertDateString(_DSDesignGroup.ModifyDate),
                "@GroupId", _DSDesignGroup.GroupId
				);
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Discards the count from each Update, so an item whose key matches no row passes without
		/// notice; an exception stops the loop.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<DSDesignGroup> _DSDesignGroups)
		{
			foreach (var _DSDesignGroup in _DSDesignGroups)
			{
				Update(schema, _DSDesignGroup);
			}
		}
		
		/// <summary>
		/// Unlike the key overload this also sets GroupId, and the caller's condition follows the
		/// SET list with no alias; an empty condition makes the statement update every row of the
		/// table.
		/// </summary>
		public int Update(string schema, DSDesignGroup _DSDesignGroup, string condition)
		{
			try
			{
 				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[DSDesignGroup] SET GroupId=@GroupId, GroupName=@GroupName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition, 
                "@GroupId", _DSDesignGroup.GroupId,
                "@GroupName", _DSDesignGroup.GroupName,
                "@Inactive", _DSDesignGroup.Inactive,
                "@CreateUser", _DSDesignGroup.CreateUser,
                "@CreateDate", _dataContext.ConvertDateString(_DSDesignGroup.CreateDate),
                "@ModifyUser", _DSDesignGroup.ModifyUser,
                "@ModifyDate", _dataContext.ConvertDateString(_DSDesignGroup.ModifyDate)
				);
			}
			catch 
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, Guid GroupId)
		{
			try
			{
				// Deletes by key and returns the count ExecuteNonQuery reports.
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[DSDesignGroup] WHERE GroupId=@GroupId", "@GroupId", GroupId);
			}
			catch 
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, DSDesignGroup _DSDesignGroup)
		{
			try
			{
				// Only GroupId is read from the object, so its other properties need not match the
				// stored row.
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[DSDesignGroup] WHERE GroupId=@GroupId", "@GroupId", _DSDesignGroup.GroupId);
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
				// The condition is appended as written with no alias; an empty condition deletes
				// every row of the table.
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[DSDesignGroup] " + condition, parameters);
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes by each item's key in list order; counts are discarded and an exception stops
		/// the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<DSDesignGroup> _DSDesignGroups)
		{
			foreach (var _DSDesignGroup in _DSDesignGroups)
			{
				DeleteOnSubmit(schema, _DSDesignGroup);
			}
		}
	}
}
