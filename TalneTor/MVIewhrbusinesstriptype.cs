/*
 * Reads the view_HRBusinessTripType view under a schema the caller gives, through the injected
 * IDataContext, and returns the rows either as a raw DataTable or as view_HRBusinessTripType
 * objects. Each method builds its SQL by joining the schema, the bracketed view name and, where
 * given, a caller's column list or condition. It then passes that SQL and any parameters to
 * GetData, or to GetDataRows when a positive take asks for a page. GetListObject and GetObject
 * copy each column by hand and skip DBNull values, while the Limit variants leave mapping to
 * MapperExtensionClass so that partial column lists still work. The only state is the data context
 * set once in the constructor.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
namespace TalneTor
{
    public class MVIewhrbusinesstriptype : IVIewhrbusinesstriptype
    {
        /// <summary>
        /// Every query in the class goes through this context, and it is never replaced after
        /// construction; nothing here opens, closes or disposes it.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The constructor only stores the context and does not check it; if it is null, the first
        /// query throws a NullReferenceException.
        /// </summary>
        public MVIewhrbusinesstriptype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row of the view, unfiltered. The schema is inserted verbatim before the
        /// dot, so passing dbo produces SELECT * FROM dbo.[view_HRBusinessTripType].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_HRBusinessTripType]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers get the data context's error unchanged.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after one space, so it must be complete SQL, such as a WHERE
        /// clause. Unlike the other filtered methods, this query gives the view no alias A, so a
        /// condition that refers to A.Inactive has no table to resolve against here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_HRBusinessTripType] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole view and maps every row by hand into a fresh object. An empty view gives
        /// an empty list, not null.
        /// </summary>
        public List<view_HRBusinessTripType> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_HRBusinessTripType]";
                DataTable dt = _dataContext.GetData(sql);
                List<view_HRBusinessTripType> result = new List<view_HRBusinessTripType>();
                foreach (DataRow r in dt.Rows)
                {
                    view_HRBusinessTripType item = new view_HRBusinessTripType();
                    // DataRow's string indexer throws if the column is absent, so this mapping
                    // relies on SELECT * returning all fourteen columns read below. A DBNull value
                    // leaves the property at whatever the new object starts with.
                    if (r["BusinessTripId"] != null && r["BusinessTripId"] != DBNull.Value)
                    {
                        item.BusinessTripId = Convert.ToInt32(r["BusinessTripId"]);
                    }
                    if (r["BusineesTypeName"] != null && r["BusineesTypeName"] != DBNull.Value)
                    {
                        item.BusineesTypeName = Convert.ToString(r["BusineesTypeName"]);
                    }
                    if (r["FK_Department"] != null && r["FK_Department"] != DBNull.Value)
                    {
                        // This unboxing cast needs the column to come back as a Guid; any other
                        // stored type throws InvalidCastException instead of being converted.
                        item.FK_Department = (Guid)r["FK_Department"];
                    }
                    if (r["BusinessTripFee"] != null && r["BusinessTripFee"] != DBNull.Value)
                    {
                        // If the column holds a decimal, Convert.ToInt32 rounds half to even, so
                        // 150.5 becomes 150 and 151.5 becomes 152. A value outside the Int32 range
                        // throws OverflowException.
                        item.BusinessTripFee = Convert.ToInt32(r["BusinessTripFee"]);
                    }
                    if (r["FK_BusinesTripMaster"] != null && r["FK_BusinesTripMaster"] != DBNull.Value)
                    {
                        item.FK_BusinesTripMaster = Convert.ToInt32(r["FK_BusinesTripMaster"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bit column's bool directly and also accepts
                        // numbers, where 0 gives false and any other value gives true.
                        item.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(r["CreateUser"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                    {
                        item.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    }
                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    }
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                    {
                        item.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    }
                    if (r["BusinessMasterName"] != null && r["BusinessMasterName"] != DBNull.Value)
                    {
                        item.BusinessMasterName = Convert.ToString(r["BusinessMasterName"]);
                    }
                    if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                    {
                        item.CreateFullName = Convert.ToString(r["CreateFullName"]);
                    }
                    if (r["ModifyFullName"] != null && r["ModifyFullName"] != DBNull.Value)
                    {
                        item.ModifyFullName = Convert.ToString(r["ModifyFullName"]);
                    }
                    result.Add(item);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same per-column mapping as the unfiltered overload, but aliases the view as A
        /// and appends the caller's condition and parameters, so filters can be written against
        /// A-qualified columns.
        /// </summary>
        public List<view_HRBusinessTripType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps the result to the view's own columns even if the condition
                // adds a join, so the hand mapping below still finds exactly the names it reads.
                string sql = "SELECT A.* FROM " + schema + ".[view_HRBusinessTripType] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                List<view_HRBusinessTripType> result = new List<view_HRBusinessTripType>();
                foreach (DataRow r in dt.Rows)
                {
                    view_HRBusinessTripType item = new view_HRBusinessTripType();
                    if (r["BusinessTripId"] != null && r["BusinessTripId"] != DBNull.Value)
                    {
                        item.BusinessTripId = Convert.ToInt32(r["BusinessTripId"]);
                    }
                    if (r["BusineesTypeName"] != null && r["BusineesTypeName"] != DBNull.Value)
                    {
                        item.BusineesTypeName = Convert.ToString(r["BusineesTypeName"]);
                    }
                    if (r["FK_Department"] != null && r["FK_Department"] != DBNull.Value)
                    {
                        item.FK_Department = (Guid)r["FK_Department"];
                    }
                    if (r["BusinessTripFee"] != null && r["BusinessTripFee"] != DBNull.Value)
                    {
                        item.BusinessTripFee = Convert.ToInt32(r["BusinessTripFee"]);
                    }
                    if (r["FK_BusinesTripMaster"] != null && r["FK_BusinesTripMaster"] != DBNull.Value)
                    {
                        item.FK_BusinesTripMaster = Convert.ToInt32(r["FK_BusinesTripMaster"]);
                    }
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                    {
                        item.Inactive = Convert.ToBoolean(r["Inactive"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(r["CreateUser"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                    {
                        item.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    }
                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    }
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                    {
                        item.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    }
                    if (r["BusinessMasterName"] != null && r["BusinessMasterName"] != DBNull.Value)
                    {
                        item.BusinessMasterName = Convert.ToString(r["BusinessMasterName"]);
                    }
                    if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                    {
                        item.CreateFullName = Convert.ToString(r["CreateFullName"]);
                    }
                    if (r["ModifyFullName"] != null && r["ModifyFullName"] != DBNull.Value)
                    {
                        item.ModifyFullName = Convert.ToString(r["ModifyFullName"]);
                    }
                    result.Add(item);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns a projection of columns the caller chooses, optionally paged. The columns text
        /// goes straight into the select list, so it may be * or A-qualified names.
        /// </summary>
        public List<view_HRBusinessTripType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                string sql = "";
                DataTable dt;
                // Only take decides the branch, because the second clause is already covered by
                // take <= 0. With take 0 and skip 20, the plain query runs and returns every
                // matching row, ignoring skip. With take 10 and skip 20, both values go to
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    sql = "SELECT " + columns + " FROM " + schema + ".[view_HRBusinessTripType] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    sql = "SELECT " + columns + " FROM " + schema + ".[view_HRBusinessTripType] A " + condition;
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // Mapping goes to MapperExtensionClass because the column list varies; the
                // hand-written per-column mapping used elsewhere would throw on any column the
                // list leaves out.
                List<view_HRBusinessTripType> result = MapperExtensionClass.ToList<view_HRBusinessTripType>(dt);
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first matching row as an object, or null when nothing matches. Other matches
        /// are ignored, so which row comes back depends on any ORDER BY the condition supplies.
        /// </summary>
        public view_HRBusinessTripType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_HRBusinessTripType] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_HRBusinessTripType item = new view_HRBusinessTripType();
                    // The break after the copy means this loop body runs at most once, so only the
                    // first row of the table is mapped.
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["BusinessTripId"] != null && r["BusinessTripId"] != DBNull.Value)
                        {
                            item.BusinessTripId = Convert.ToInt32(r["BusinessTripId"]);
                        }
                        if (r["BusineesTypeName"] != null && r["BusineesTypeName"] != DBNull.Value)
                        {
                            item.BusineesTypeName = Convert.ToString(r["BusineesTypeName"]);
                        }
                        if (r["FK_Department"] != null && r["FK_Department"] != DBNull.Value)
                        {
                            item.FK_Department = (Guid)r["FK_Department"];
                        }
                        if (r["BusinessTripFee"] != null && r["BusinessTripFee"] != DBNull.Value)
                        {
                            item.BusinessTripFee = Convert.ToInt32(r["BusinessTripFee"]);
                        }
                        if (r["FK_BusinesTripMaster"] != null && r["FK_BusinesTripMaster"] != DBNull.Value)
                        {
                            item.FK_BusinesTripMaster = Convert.ToInt32(r["FK_BusinesTripMaster"]);
                        }
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        {
                            item.Inactive = Convert.ToBoolean(r["Inactive"]);
                        }
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        {
                            item.CreateUser = Convert.ToString(r["CreateUser"]);
                        }
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        {
                            item.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        }
                        if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                        {
                            item.ModifyUser = Convert.ToString(r["ModifyUser"]);
                        }
                        if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                        {
                            item.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                        }
                        if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                        {
                            item.DepartmentName = Convert.ToString(r["DepartmentName"]);
                        }
                        if (r["BusinessMasterName"] != null && r["BusinessMasterName"] != DBNull.Value)
                        {
                            item.BusinessMasterName = Convert.ToString(r["BusinessMasterName"]);
                        }
                        if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                        {
                            item.CreateFullName = Convert.ToString(r["CreateFullName"]);
                        }
                        if (r["ModifyFullName"] != null && r["ModifyFullName"] != DBNull.Value)
                        {
                            item.ModifyFullName = Convert.ToString(r["ModifyFullName"]);
                        }
                        break;
                    }
                    return item;
                }
                // Reached only when the query returned no rows, so callers must handle null rather
                // than an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object counterpart of GetListObjectLimit, with caller-chosen columns, no paging
        /// and the shared mapper; it returns null when no row matches.
        /// </summary>
        public view_HRBusinessTripType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "";
                DataTable dt;
                sql = "SELECT " + columns + " FROM " + schema + ".[view_HRBusinessTripType] A " + condition;
                dt = _dataContext.GetData(sql, parameters);
                // The row count is checked first, so the mapper is only ever handed a table with
                // at least one row.
                if (dt.Rows.Count > 0)
                {
                    view_HRBusinessTripType object1 = MapperExtensionClass.ToObject<view_HRBusinessTripType>(dt);
                    return object1;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
