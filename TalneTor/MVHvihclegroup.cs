/*
 * Reads and writes VHVihcleGroup rows for a caller-named schema, turning them into VHVihcleGroup
 * objects and back. Each method concatenates the schema, the bracketed table name and any
 * caller-supplied column list or condition into SQL. It passes that SQL, with name/value parameter
 * pairs, to the data context given to the constructor. Reads return a DataTable, a hand-mapped
 * list or object, or one built by the ToList/ToObject extensions; writes use ExecuteNonQuery. The
 * list-wide insert, update and delete methods just loop over their single-item versions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
public class MVHvihclegroup : IVHvihclegroup
{
 	/// <summary>
 	/// The only state of the class; every query of an instance goes through this one context, set
 	/// by the constructor.
 	/// </summary>
 	private IDataContext _dataContext;
    public MVHvihclegroup(IDataContext dataContext)
    {
        _dataContext = dataContext;
	}
	
	 /// <summary>
	 /// Returns the whole table as a DataTable with no mapping; the schema text must be a valid
	 /// identifier since it is placed directly in the SQL.
	 /// </summary>
	 public DataTable GetDataTable(string schema)
    {
        try
        {
            return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVihcleGroup]");
        }
        catch
        {
            // Rethrows the caught exception unchanged, keeping its original stack trace.
            throw;
        }
    }

    /// <summary>
    /// No alias is given to the table here, so the condition must begin with its own keyword and
    /// name columns without an A. prefix.
    /// </summary>
    public DataTable GetDataTable(string schema, string condition, params object[] parameters)
    {
        try
        {
            return _dataContext.GetData("SELECT * FROM " + schema + ".[VHVihcleGroup] " + condition, parameters);
        }
        catch
        {
            throw;
        }
    }

    public List<VHVihcleGroup> GetListObject(string schema)
    {
        try
        {
            DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[VHVihcleGroup]");
            List<VHVihcleGroup> lstMVHvihclegroup = new List<VHVihcleGroup>();
            VHVihcleGroup _VHVihcleGroup;
            
            // Builds a fresh object for each row; an empty result gives an empty list rather than
            // null.
            foreach (DataRow rows in dt.Rows)
            {
                _VHVihcleGroup = new VHVihcleGroup();
                // Each column is read by name, so the result must contain GroupId, GroupName,
                // GroupKey and Inactive, or the DataRow indexer throws; a DBNull value leaves the
                // property at its default.
                if (rows["GroupId"] != null && rows["GroupId"] != DBNull.Value)
                {
                    _VHVihcleGroup.GroupId = Convert.ToInt32(rows["GroupId"]);
                }
                if (rows["GroupName"] != null && rows["GroupName"] != DBNull.Value)
                {
                    _VHVihcleGroup.GroupName = Convert.ToString(rows["GroupName"]);
                }
                if (rows["GroupKey"] != null && rows["GroupKey"] != DBNull.Value)
                {
                    _VHVihcleGroup.GroupKey = Convert.ToString(rows["GroupKey"]);
                }
                if (rows["Inactive"] != null && rows["Inactive"] != DBNull.Value)
                {
                    // Convert.ToBoolean maps a stored bit or number to false for 0 and true
                    // otherwise, and also accepts the strings "True" and "False".
                    _VHVihcleGroup.Inactive = Convert.ToBoolean(rows["Inactive"]);
                }

                lstMVHvihclegroup.Add(_VHVihcleGroup);
            }
            return lstMVHvihclegroup;
        }
        catch
        {
            throw;
        }
    }

    public List<VHVihcleGroup> GetListObject(string schema, string condition, params object[] parameters)
    {
        try
        {
            // Aliased as A, so the condition can filter on A.GroupKey, for example "WHERE
            // A.Inactive = @i" with the parameters "@i", false.
            DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVihcleGroup] A " + condition, parameters);
            List<VHVihcleGroup> lstMVHvihclegroup = new List<VHVihcleGroup>();
            VHVihcleGroup _VHVihcleGroup;
            
            foreach (DataRow rows in dt.Rows)
            {
                _VHVihcleGroup = new VHVihcleGroup();
                if (rows["GroupId"] != null && rows["GroupId"] != DBNull.Value)
                {
                    _VHVihcleGroup.GroupId = Convert.ToInt32(rows["GroupId"]);
                }
                if (rows["GroupName"] != null && rows["GroupName"] != DBNull.Value)
                {
                    _VHVihcleGroup.GroupName = Convert.ToString(rows["GroupName"]);
                }
                if (rows["GroupKey"] != null && rows["GroupKey"] != DBNull.Value)
                {
                    _VHVihcleGroup.GroupKey = Convert.ToString(rows["GroupKey"]);
                }
                if (rows["Inactive"] != null && rows["Inactive"] != DBNull.Value)
                {
                    _VHVihcleGroup.Inactive = Convert.ToBoolean(rows["Inactive"]);
                }
                lstMVHvihclegroup.Add(_VHVihcleGroup);
            }
            return lstMVHvihclegroup;
        }
        catch
        {
            throw;
        }
	}
	
	/// <summary>
	/// Same paging rule as in the other mappers; the columns text decides which properties ToList
	/// can fill, and the rest keep their defaults.
	/// </summary>
	public List<VHVihcleGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Take of zero or less returns all matching rows and skip is not used; a positive
                // take sends skip then take to GetDataRows, so skip 0 and take 5 asks for the
                // first five rows.
                if (take <= 0 || take == 0 && skip == 0)
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVihcleGroup] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[VHVihcleGroup] A " + condition, skip, take, parameters);
                return dt.ToList<VHVihcleGroup>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Key lookup with a parameterised GroupId; null means no matching row.
        /// </summary>
        public VHVihcleGroup GetObject(string schema, int GroupId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[VHVihcleGroup] where GroupId=@GroupId", "@GroupId", GroupId);
                if (dt.Rows.Count > 0)
                {
                    VHVihcleGroup _VHVihcleGroup = new VHVihcleGroup();
                    foreach (DataRow rows in dt.Rows)
                    {
                        if (rows["GroupId"] != null && rows["GroupId"] != DBNull.Value)
                        {
                            _VHVihcleGroup.GroupId = Convert.ToInt32(rows["GroupId"]);
                        }
                        if (rows["GroupName"] != null && rows["GroupName"] != DBNull.Value)
                        {
                            _VHVihcleGroup.GroupName = Convert.ToString(rows["GroupName"]);
                        }
                        if (rows["GroupKey"] != null && rows["GroupKey"] != DBNull.Value)
                        {
                            _VHVihcleGroup.GroupKey = Convert.ToString(rows["GroupKey"]);
                        }
                        if (rows["Inactive"] != null && rows["Inactive"] != DBNull.Value)
                        {
                            _VHVihcleGroup.Inactive = Convert.ToBoolean(rows["Inactive"]);
                        }
                        // Stops after the first row, so only one row is ever mapped even if
                        // several share the GroupId.
                        break;
                    }
                    return _VHVihcleGroup;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps the first row that the free condition returns over alias A, or gives null when none
        /// match; an ORDER BY in the condition decides which row comes first.
        /// </summary>
        public VHVihcleGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[VHVihcleGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    VHVihcleGroup _VHVihcleGroup = new VHVihcleGroup();
                    foreach (DataRow rows in dt.Rows)
                    {
                        if (rows["GroupId"] != null && rows["GroupId"] != DBNull.Value)
                        {
                            _VHVihcleGroup.GroupId = Convert.ToInt32(rows["GroupId"]);
                        }
                        if (rows["GroupName"] != null && rows["GroupName"] != DBNull.Value)
                        {
                            _VHVihcleGroup.GroupName = Convert.ToString(rows["GroupName"]);
                        }
                        if (rows["GroupKey"] != null && rows["GroupKey"] != DBNull.Value)
                        {
                            _VHVihcleGroup.GroupKey = Convert.ToString(rows["GroupKey"]);
                        }
                        if (rows["Inactive"] != null && rows["Inactive"] != DBNull.Value)
                        {
                            _VHVihcleGroup.Inactive = Convert.ToBoolean(rows["Inactive"]);
                        }
                        break;
                    }
                    return _VHVihcleGroup;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ToObject is called only when at least one row came back; an empty result returns null.
        /// </summary>
        public VHVihcleGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[VHVihcleGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                    return dt.ToObject<VHVihcleGroup>();
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller must set GroupId, as it is inserted like any other column. True is returned
        /// whenever the insert does not throw.
        /// </summary>
        public bool InsertOnSubmit(string schema, VHVihcleGroup _VHVihcleGroup)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[VHVihcleGroup]" +
                                "(GroupId, GroupName, GroupKey, Inactive) " +
                                "VALUES(@GroupId, @GroupName, @GroupKey, @Inactive)",
                                "@GroupId", _VHVihcleGroup.GroupId, "@GroupName", _VHVihcleGroup.GroupName, "@GroupKey", _VHVihcleGroup.GroupKey, "@Inactive", _VHVihcleGroup.Inactive
                                );
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sends one insert per item; an exception from any item stops the loop before the later
        /// items.
        /// </summary>
        public void InsertAllSubmit(string schema, List<VHVihcleGroup> _VHVihcleGroups)
        {
            foreach (VHVihcleGroup item in _VHVihcleGroups)
                InsertOnSubmit(schema, item);
        }

        /// <summary>
        /// Updates the name, key and Inactive flag of the row found by GroupId, leaving GroupId
        /// itself unchanged, and returns the ExecuteNonQuery result.
        /// </summary>
        public int Update(string schema, VHVihcleGroup _VHVihcleGroup)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVihcleGroup] SET " +
                                "GroupName=@GroupName, GroupKey=@GroupKey, Inactive=@Inactive WHERE GroupId=@GroupId",
                                "@GroupName", _VHVihcleGroup.GroupName, "@GroupKey", _VHVihcleGroup.GroupKey, "@Inactive", _VHVihcleGroup.Inactive, "@GroupId", _VHVihcleGroup.GroupId
                                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loops Update over the items and ignores the returned values.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<VHVihcleGroup> _VHVihcleGroups)
        {
            foreach (VHVihcleGroup item in _VHVihcleGroups)
                Update(schema, item);
        }

        /// <summary>
        /// Writes all four columns, GroupId included, to every row the condition selects; the
        /// condition must contain the WHERE, and an empty one applies the values to the whole
        /// table. No extra parameters can be passed for it.
        /// </summary>
        public int Update(string schema, VHVihcleGroup _VHVihcleGroup, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[VHVihcleGroup] SET " +
                                "GroupId=@GroupId, GroupName=@GroupName, GroupKey=@GroupKey, Inactive=@Inactive " + condition,
                                "@GroupId", _VHVihcleGroup.GroupId, "@GroupName", _VHVihcleGroup.GroupName, "@GroupKey", _VHVihcleGroup.GroupKey, "@Inactive", _VHVihcleGroup.Inactive
                                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the row with this GroupId and returns the ExecuteNonQuery result.
        /// </summary>
        public int DeleteOnSubmit(string schema, int GroupId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVihcleGroup] WHERE GroupId=@GroupId",
                    "@GroupId", GroupId
                    );
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, VHVihcleGroup _VHVihcleGroup)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVihcleGroup] WHERE GroupId=@GroupId",
                    "@GroupId", _VHVihcleGroup.GroupId
                    );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Without an alias the condition names columns directly; an empty condition deletes every
        /// row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[VHVihcleGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each item is deleted through the object overload, which uses only its GroupId.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<VHVihcleGroup> _VHVihcleGroups)
        {
            foreach (VHVihcleGroup item in _VHVihcleGroups)
                DeleteOnSubmit(schema, item);
        }
}
}
