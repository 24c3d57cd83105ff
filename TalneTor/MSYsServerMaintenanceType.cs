/*
 * Reads and writes rows of the SysServerMaintenanceType table in a schema chosen by the caller,
 * using the integer MaintenenanceType column as the key for lookups, updates and deletes. Each
 * method assembles one SQL string from the schema, the bracketed table name and any column list or
 * condition the caller supplies, then passes it with its parameters to the injected IDataContext.
 * Rows become SysServerMaintenanceType objects in one of two ways: explicit per-column copies that
 * skip null and DBNull values, or the ToList and ToObject extensions on DataTable. The list
 * methods loop over the single-row operations, and the class keeps no state besides the data
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements ISYsservermaintenancetype with one SQL statement per call, apart from the
    /// AllSubmit methods, which run one statement per list item.
    /// </summary>
    public class MSYsservermaintenancetype : ISYsservermaintenancetype
    {
        /// <summary>
        /// Assigned once by the constructor and used by every method; all SQL runs through it.
        /// </summary>
        private IDataContext _dataContext;
        public MSYsservermaintenancetype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table without mapping. The schema is concatenated as given, so dbo
        /// produces SELECT * FROM dbo.[SysServerMaintenanceType].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerMaintenanceType]");
            }
            catch
            {
                // The bare throw rethrows with the original stack trace, so callers see the data
                // context's exception unchanged. Every catch in this class does the same.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerMaintenanceType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row and builds one new SysServerMaintenanceType per row using the per-column
        /// checks below.
        /// </summary>
        public List<SysServerMaintenanceType> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerMaintenanceType]");
                List<SysServerMaintenanceType> _ysservermaintenancetypes = new List<SysServerMaintenanceType>();
                SysServerMaintenanceType _ysservermaintenancetype;
                foreach (DataRow dr in dt.Rows)
                {
                    _ysservermaintenancetype = new SysServerMaintenanceType();
                    // A value is copied only when present. A DBNull leaves the property at the
                    // default given by new SysServerMaintenanceType().
                    if (dr["MaintenenanceType"] != null && dr["MaintenenanceType"] != DBNull.Value)
                        _ysservermaintenancetype.MaintenenanceType = Convert.ToInt32(dr["MaintenenanceType"]);
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                        _ysservermaintenancetype.TypeName = Convert.ToString(dr["TypeName"]);
                    // Convert.ToBoolean reads a bit column as a bool, or a number where 0 gives
                    // false and any other value gives true, so a stored 1 becomes true.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _ysservermaintenancetype.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _ysservermaintenancetype.CreateUser = Convert.ToString(dr["CreateUser"]);
                    // Convert.ToDateTime takes a stored datetime directly and also parses a date
                    // held as a string.
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _ysservermaintenancetype.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    _ysservermaintenancetypes.Add(_ysservermaintenancetype);
                }

                // An empty table gives an empty list, never null.
                return _ysservermaintenancetypes;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Aliases the table as A, so the condition can use A.TypeName or join another table on
        /// A.MaintenenanceType. Rows are mapped the same way as in the unfiltered list.
        /// </summary>
        public List<SysServerMaintenanceType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServerMaintenanceType] A " + condition, parameters);
                List<SysServerMaintenanceType> _ysservermaintenancetypes = new List<SysServerMaintenanceType>();
                SysServerMaintenanceType _ysservermaintenancetype;
                foreach (DataRow dr in dt.Rows)
                {
                    _ysservermaintenancetype = new SysServerMaintenanceType();
                    if (dr["MaintenenanceType"] != null && dr["MaintenenanceType"] != DBNull.Value)
                        _ysservermaintenancetype.MaintenenanceType = Convert.ToInt32(dr["MaintenenanceType"]);
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                        _ysservermaintenancetype.TypeName = Convert.ToString(dr["TypeName"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _ysservermaintenancetype.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _ysservermaintenancetype.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _ysservermaintenancetype.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    _ysservermaintenancetypes.Add(_ysservermaintenancetype);
                }

                return _ysservermaintenancetypes;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects a column list given by the caller against alias A and can page the result. The
        /// column string is used verbatim, for example A.MaintenenanceType, A.TypeName.
        /// </summary>
        public List<SysServerMaintenanceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of 0 or below fetches the full result and ignores skip. A positive take
                // hands skip and take to GetDataRows, so take 5 with skip 0 passes 0 and 5
                // through.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysServerMaintenanceType] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysServerMaintenanceType] A " + condition, skip, take, parameters);

                // Indexing a column missing from the select list would throw in the per-column
                // checks, so mapping here uses the ToList extension instead.
                List<SysServerMaintenanceType> _ysservermaintenancetypes = dt.ToList<SysServerMaintenanceType>();               

                return _ysservermaintenancetypes;
            }
            catch
            {
                throw;
            }
        }

        public SysServerMaintenanceType GetObject(string schema, int MaintenenanceType)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerMaintenanceType] where MaintenenanceType=@MaintenenanceType", "@MaintenenanceType", MaintenenanceType);
                if (dt.Rows.Count > 0)
                {
                    SysServerMaintenanceType _ysservermaintenancetype = new SysServerMaintenanceType();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MaintenenanceType"] != null && dr["MaintenenanceType"] != DBNull.Value)
                            _ysservermaintenancetype.MaintenenanceType = Convert.ToInt32(dr["MaintenenanceType"]);
                        if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                            _ysservermaintenancetype.TypeName = Convert.ToString(dr["TypeName"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _ysservermaintenancetype.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _ysservermaintenancetype.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _ysservermaintenancetype.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        // The break stops after the first row, so if several rows carry the same
                        // key only one is returned.
                        break;
                    }
                    return _ysservermaintenancetype;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row the aliased condition yields, or null if there is none. For
        /// example, WHERE A.Inactive=0 ORDER BY A.TypeName gives the row with Inactive 0 whose
        /// TypeName sorts first.
        /// </summary>
        public SysServerMaintenanceType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServerMaintenanceType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    SysServerMaintenanceType _ysservermaintenancetype = new SysServerMaintenanceType();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MaintenenanceType"] != null && dr["MaintenenanceType"] != DBNull.Value)
                            _ysservermaintenancetype.MaintenenanceType = Convert.ToInt32(dr["MaintenenanceType"]);
                        if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                            _ysservermaintenancetype.TypeName = Convert.ToString(dr["TypeName"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _ysservermaintenancetype.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _ysservermaintenancetype.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _ysservermaintenancetype.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        break;
                    }
                    return _ysservermaintenancetype;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects the requested columns and builds one object with the ToObject extension. An
        /// empty result returns null without calling it.
        /// </summary>
        public SysServerMaintenanceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysServerMaintenanceType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    SysServerMaintenanceType _ysservermaintenancetype = dt.ToObject<SysServerMaintenanceType>();
                    return _ysservermaintenancetype;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts all five columns, including the integer key, which the caller must supply.
        /// CreateDate goes through ConvertDateString first. Returns true once ExecuteNonQuery
        /// completes, and a failure surfaces as an exception rather than false.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysServerMaintenanceType _SysServerMaintenanceType)
        {
            try
            {
                // Names and values alternate in the argument list, and each name matches a
                // placeholder in the VALUES clause.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysServerMaintenanceType](MaintenenanceType, TypeName, Inactive, CreateUser, CreateDate) VALUES(@MaintenenanceType, @TypeName, @Inactive, @CreateUser, @CreateDate)",
						"@MaintenenanceType",_SysServerMaintenanceType.MaintenenanceType,
						"@TypeName",_SysServerMaintenanceType.TypeName,
						"@Inactive",_SysServerMaintenanceType.Inactive,
						"@CreateUser",_SysServerMaintenanceType.CreateUser,
						"@CreateDate",_dataContext.ConvertDateString( _SysServerMaintenanceType.CreateDate));
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one by one in list order. An exception ends the loop and leaves later
        /// items untried, while what happens to earlier ones is up to the data context.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysServerMaintenanceType> _SysServerMaintenanceTypes)
        {
            foreach (SysServerMaintenanceType _ysservermaintenancetype in _SysServerMaintenanceTypes)
            {
                InsertOnSubmit(schema, _ysservermaintenancetype);
            }
        }

        /// <summary>
        /// Overwrites TypeName, Inactive, CreateUser and CreateDate on the row with the object's
        /// key and returns the value ExecuteNonQuery gives back. The key itself appears only in the
        /// WHERE clause.
        /// </summary>
        public int Update(string schema, SysServerMaintenanceType _SysServerMaintenanceType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServerMaintenanceType] SET TypeName=@TypeName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate WHERE MaintenenanceType=@MaintenenanceType",
						"@TypeName",_SysServerMaintenanceType.TypeName,
						"@Inactive",_SysServerMaintenanceType.Inactive,
						"@CreateUser",_SysServerMaintenanceType.CreateUser,
						"@CreateDate",_dataContext.ConvertDateString(_SysServerMaintenanceType.CreateDate),
						"@MaintenenanceType",_SysServerMaintenanceType.MaintenenanceType);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item by key, in order, and drops the individual return values; the first
        /// exception stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysServerMaintenanceType> _SysServerMaintenanceTypes)
        {
            foreach (SysServerMaintenanceType _ysservermaintenancetype in _SysServerMaintenanceTypes)
            {
                Update(schema, _ysservermaintenancetype);
            }
        }

        public int Update(string schema, SysServerMaintenanceType _SysServerMaintenanceType,string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServerMaintenanceType] SET MaintenenanceType=@MaintenenanceType, TypeName=@TypeName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate "+ condition,
						"@MaintenenanceType",_SysServerMaintenanceType.MaintenenanceType,
						"@TypeName",_SysServerMaintenanceType.TypeName,
						"@Inactive",_SysServerMaintenanceType.Inactive,
						"@CreateUser",_SysServerMaintenanceType.CreateUser,
						"@CreateDate",_dataContext.ConvertDateString(_SysServerMaintenanceType.CreateDate));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row with the given integer key and returns the value ExecuteNonQuery
        /// reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, int MaintenenanceType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerMaintenanceType] WHERE MaintenenanceType=@MaintenenanceType", "@MaintenenanceType",MaintenenanceType);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the MaintenenanceType property of the object is read; the other fields play no part
        /// in which row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysServerMaintenanceType _SysServerMaintenanceType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerMaintenanceType] WHERE MaintenenanceType=@MaintenenanceType", "@MaintenenanceType", _SysServerMaintenanceType.MaintenenanceType);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended with no alias, and an empty condition deletes every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerMaintenanceType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item through the object overload, so only each item's key matters; the
        /// first exception stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysServerMaintenanceType> _SysServerMaintenanceTypes)
        {
            foreach (SysServerMaintenanceType _ysservermaintenancetype in _SysServerMaintenanceTypes)
            {
                DeleteOnSubmit(schema, _ysservermaintenancetype);
            }
        }
		
    }
}
