/*
 * Reads and writes rows of the WFRequestDesignTypeGroup table through an injected IDataContext by
 * building SQL text and passing it to GetData, GetDataRows or ExecuteNonQuery. The schema argument
 * of every method is prefixed to the table name, so "dbo" yields "dbo.[WFRequestDesignTypeGroup]".
 * Read methods either return the raw DataTable or copy each row's seven columns into
 * WFRequestDesignTypeGroup objects, leaving a property at its default when the column holds
 * DBNull. Write methods send the object's properties as name/value parameter pairs, with both date
 * properties passed through the data context's ConvertDateString. The batch methods loop over a
 * list and call the single-row insert, update or delete once per element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IWFrequestdesigntypegroup; its only state is the data context set in the
    /// constructor, which every method uses and none replaces.
    /// </summary>
    public class MWFrequestdesigntypegroup : IWFrequestdesigntypegroup
    {
        /// <summary>
        /// Shared by all queries; it is the only way this class reaches the database.
        /// </summary>
        private IDataContext _dataContext;
        #region Khoi tao 
        public MWFrequestdesigntypegroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion

        /// <summary>
        /// Returns every row and column of the table with no filtering or mapping.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch blocks here and below only rethrow with a bare throw, which keeps the
            // original stack trace, so callers see the data context's exceptions unchanged.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignTypeGroup]");
            }
            catch
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignTypeGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole table and maps every row in result order; an empty table gives an empty
        /// list, not null.
        /// </summary>
        public List<WFRequestDesignTypeGroup> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignTypeGroup]");
                List<WFRequestDesignTypeGroup> objList = new List<WFRequestDesignTypeGroup>();
                // Each row becomes a new object; the indexer by column name throws if any of the
                // seven columns is absent from the result, which SELECT * avoids.
                foreach (DataRow dr in dt.Rows)
                {
                    WFRequestDesignTypeGroup _WFRequestDesignTypeGroup = new WFRequestDesignTypeGroup();
                    // A DBNull column skips its assignment, so the property keeps the value it got
                    // from the object's construction; for example a row with a NULL ModifyDate
                    // yields an object whose ModifyDate was never set here.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws OverflowException if the stored value is outside
                        // the int range.
                        _WFRequestDesignTypeGroup.Id = Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["RequestGroupTypeName"] != null && dr["RequestGroupTypeName"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.RequestGroupTypeName = Convert.ToString(dr["RequestGroupTypeName"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit column's bool value, and numeric values
                        // map nonzero to true.
                        _WFRequestDesignTypeGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    objList.Add(_WFRequestDesignTypeGroup);
                }
                return objList;
            }
            catch
            {
                throw;
            }
        }
        public List<WFRequestDesignTypeGroup> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // Selecting A.* keeps all seven columns in the result, which the named-column
                // reads below depend on.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WFRequestDesignTypeGroup] A " + condition, parameters);
                List<WFRequestDesignTypeGroup> objList = new List<WFRequestDesignTypeGroup>();
                foreach (DataRow dr in dt.Rows)
                {
                    WFRequestDesignTypeGroup _WFRequestDesignTypeGroup = new WFRequestDesignTypeGroup();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.Id = Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["RequestGroupTypeName"] != null && dr["RequestGroupTypeName"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.RequestGroupTypeName = Convert.ToString(dr["RequestGroupTypeName"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _WFRequestDesignTypeGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    objList.Add(_WFRequestDesignTypeGroup);
                }
                return objList;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike GetListObject, the caller picks the columns, and mapping is left to the ToList
        /// extension rather than done field by field, so a partial column list does not need every
        /// column to exist.
        /// </summary>
        public List<WFRequestDesignTypeGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less reads every matching row and ignores skip; the second
                // test adds no case the first does not already cover, since take == 0 already
                // satisfies take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WFRequestDesignTypeGroup] A " + condition, parameters);
                }
                else
                {
                    // With a positive take, GetDataRows receives skip before take; for example
                    // take 20 and skip 40 passes 40 then 20.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[WFRequestDesignTypeGroup] A " + condition, skip, take, parameters);
                }
                return dt.ToList<WFRequestDesignTypeGroup>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks a row up by primary key through a parameter, and returns null when no row matches.
        /// </summary>
        public WFRequestDesignTypeGroup GetObject(string schema, int Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignTypeGroup] where Id=@Id", "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    WFRequestDesignTypeGroup _WFRequestDesignTypeGroup = new WFRequestDesignTypeGroup();
                    // The loop stops at the break after the first row, so at most one row is
                    // mapped even if several match.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.Id = Convert.ToInt32(dr["Id"]);
                        }
                        if (dr["RequestGroupTypeName"] != null && dr["RequestGroupTypeName"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.RequestGroupTypeName = Convert.ToString(dr["RequestGroupTypeName"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        break;
                    }
                    // Reached only when at least one row came back, so a non-null result always
                    // reflects a row from the query.
                    return _WFRequestDesignTypeGroup;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matched by an arbitrary condition against alias A, or null if
        /// none; an ORDER BY in the condition decides which row is first when more than one
        /// matches.
        /// </summary>
        public WFRequestDesignTypeGroup GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WFRequestDesignTypeGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    WFRequestDesignTypeGroup _WFRequestDesignTypeGroup = new WFRequestDesignTypeGroup();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.Id = Convert.ToInt32(dr["Id"]);
                        }
                        if (dr["RequestGroupTypeName"] != null && dr["RequestGroupTypeName"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.RequestGroupTypeName = Convert.ToString(dr["RequestGroupTypeName"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _WFRequestDesignTypeGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        // Later rows are never read; callers needing all matches should use
                        // GetListObject.
                        break;
                    }
                    return _WFRequestDesignTypeGroup;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Picks only the requested columns and delegates mapping to the ToObject extension, but
        /// only after checking for rows, so an empty result gives null without calling ToObject.
        /// </summary>
        public WFRequestDesignTypeGroup GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WFRequestDesignTypeGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<WFRequestDesignTypeGroup>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all seven columns, Id included, so the caller must supply the Id value; returns
        /// true on success and otherwise lets the exception propagate, so it never returns false.
        /// </summary>
        public bool InsertOnSubmit(string schema, WFRequestDesignTypeGroup _WFRequestDesignTypeGroup)
        {
            try
            {
                // Both dates are converted with ConvertDateString before binding, while strings,
                // Id and Inactive are passed as they are.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[WFRequestDesignTypeGroup](Id, RequestGroupTypeName, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@Id, @RequestGroupTypeName, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)", "@Id", _WFRequestDesignTypeGroup.Id, "@RequestGroupTypeName", _WFRequestDesignTypeGroup.RequestGroupTypeName, "@CreateUser", _WFRequestDesignTypeGroup.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignTypeGroup.CreateDate), "@ModifyUser", _WFRequestDesignTypeGroup.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_WFRequestDesignTypeGroup.ModifyDate), "@Inactive", _WFRequestDesignTypeGroup.Inactive);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the list one element at a time in list order; an exception from any insert stops
        /// the loop, so later elements are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<WFRequestDesignTypeGroup> _WFRequestDesignTypeGroups)
        {
            foreach (WFRequestDesignTypeGroup obj in _WFRequestDesignTypeGroups)
            {
                InsertOnSubmit(schema, obj);
            }
        }
        /// <summary>
        /// Matches the row by Id and overwrites every other column from the object, including
        /// CreateUser and CreateDate, so callers must send the full object rather than only changed
        /// fields.
        /// </summary>
        public int Update(string schema, WFRequestDesignTypeGroup _WFRequestDesignTypeGroup)
        {
            try
            {
                // The @Id pair comes last here, but each value is bound by name, so the order of
                // pairs does not need to follow the SQL; the ExecuteNonQuery result is returned
                // unchanged.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WFRequestDesignTypeGroup] SET RequestGroupTypeName=@RequestGroupTypeName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE Id=@Id", "@RequestGroupTypeName", _WFRequestDesignTypeGroup.RequestGroupTypeName, "@CreateUser", _WFRequestDesignTypeGroup.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignTypeGroup.CreateDate), "@ModifyUser", _WFRequestDesignTypeGroup.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_WFRequestDesignTypeGroup.ModifyDate), "@Inactive", _WFRequestDesignTypeGroup.Inactive, "@Id", _WFRequestDesignTypeGroup.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the Id-keyed Update for each element in order and discards each return value, so
        /// the caller cannot tell how many rows each call touched.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<WFRequestDesignTypeGroup> _WFRequestDesignTypeGroups)
        {
            foreach (WFRequestDesignTypeGroup obj in _WFRequestDesignTypeGroups)
            {
                Update(schema, obj);
            }
        }
        /// <summary>
        /// Applies the object's values, Id included, to every row the condition matches; with an
        /// empty condition the statement has no WHERE clause and reaches every row of the table.
        /// </summary>
        public int Update(string schema, WFRequestDesignTypeGroup _WFRequestDesignTypeGroup, string condition)
        {
            try
            {
                // The condition follows the SET list directly with no alias, so it should start
                // with its own WHERE and use bare column names.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WFRequestDesignTypeGroup] SET Id=@Id, RequestGroupTypeName=@RequestGroupTypeName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition, "@Id", _WFRequestDesignTypeGroup.Id, "@RequestGroupTypeName", _WFRequestDesignTypeGroup.RequestGroupTypeName, "@CreateUser", _WFRequestDesignTypeGroup.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignTypeGroup.CreateDate), "@ModifyUser", _WFRequestDesignTypeGroup.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_WFRequestDesignTypeGroup.ModifyDate), "@Inactive", _WFRequestDesignTypeGroup.Inactive);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key alone and returns the ExecuteNonQuery result unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesignTypeGroup] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's Id is used; its other properties have no effect on which row is
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, WFRequestDesignTypeGroup _WFRequestDesignTypeGroup)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesignTypeGroup] WHERE Id=@Id", "@Id", _WFRequestDesignTypeGroup.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// As with the unaliased GetDataTable overload, the condition is appended after the table
        /// name and must supply its own WHERE; an empty condition produces a DELETE with no filter.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params Object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesignTypeGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each element by its Id in list order; an exception stops the loop, so the
        /// remaining elements are not deleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<WFRequestDesignTypeGroup> _WFRequestDesignTypeGroups)
        {
            foreach (WFRequestDesignTypeGroup obj in _WFRequestDesignTypeGroups)
            {
                DeleteOnSubmit(schema, obj);
            }
        }
    }
}
