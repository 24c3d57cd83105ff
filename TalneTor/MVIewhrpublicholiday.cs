/*
 * Reads the view_HRPublicHoliday view in a schema the caller chooses, using an injected
 * IDataContext, and returns the rows as a DataTable, as a list of view_HRPublicHoliday objects, or
 * as a single object. Each query is built as text: the schema, an optional column list and a
 * caller-supplied condition are joined onto "SELECT ... FROM schema.[view_HRPublicHoliday]". The
 * parameters travel separately to GetData or GetDataRows. GetListObject and GetObject copy fifteen
 * named columns by hand, while the Limit variants hand the table to the ToList and ToObject
 * extensions. The data context is the only state kept, so the methods can be called in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only access to the view, with no insert, update or delete. Every public method wraps
    /// its work in a try/catch that rethrows, so callers see the data context's exceptions
    /// unchanged.
    /// </summary>
    public class MVIewhrpublicholiday : IVIewhrpublicholiday
    {
        /// <summary>
        /// Set once in the constructor and shared by every query method. Nothing here checks it for
        /// null, so a null context fails at the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewhrpublicholiday(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and every column of the view as the raw DataTable from GetData, with
        /// no filtering or mapping.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema string goes into the SQL text exactly as given, with no brackets
                // added. A name that needs quoting must arrive already quoted.
                System.Data.DataTable dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPublicHoliday]");
                return dataTable;
            }
            catch
            {
                // A bare throw rethrows the original exception and keeps its stack trace. The
                // catch therefore changes nothing about what the caller receives.
                throw;
            }
        }
        /// <summary>
        /// The condition is added after a space with no table alias. A condition that refers to
        /// "A." works in the other overloads but fails here.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Condition is expected to start with its own keyword, for example "WHERE
                // StartDate >= @0". The parameters are passed to GetData as given, so their
                // placeholder style is whatever that method expects.
                System.Data.DataTable dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPublicHoliday] " + condition, parameters);
                return dataTable;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one view_HRPublicHoliday per row of the unfiltered view, in the order GetData
        /// returns them. An empty view gives an empty list, not null.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.view_HRPublicHoliday> GetListObject(string schema)
        {
            try
            {
                System.Data.DataTable dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRPublicHoliday]");
                System.Collections.Generic.List<ElleDor.view_HRPublicHoliday> listResult = new System.Collections.Generic.List<ElleDor.view_HRPublicHoliday>();
                // Each column is read by name through the DataRow indexer. If the view lacks any
                // of the fifteen names, the indexer throws and no list is returned.
                foreach (System.Data.DataRow dr in dataTable.Rows)
                {
                    var item = new ElleDor.view_HRPublicHoliday();
                    // Each field is assigned only when the cell holds a real value. For NULL cells
                    // the property keeps whatever default the view_HRPublicHoliday constructor
                    // gives it. The null test and the DBNull test are repeated for every column
                    // below.
                    if (dr["HolidayID"] != null && dr["HolidayID"] != System.DBNull.Value)
                    {
                        // A direct cast, not a Convert call, so the cell must already hold a
                        // System.Guid. Any other stored type throws InvalidCastException.
                        item.HolidayID = (System.Guid)dr["HolidayID"];
                    }
                    if (dr["HolidayName"] != null && dr["HolidayName"] != System.DBNull.Value)
                    {
                        item.HolidayName = System.Convert.ToString(dr["HolidayName"]);
                    }
                    if (dr["StartDate"] != null && dr["StartDate"] != System.DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime cell as is. A string cell is
                        // parsed with the current culture.
                        item.StartDate = System.Convert.ToDateTime(dr["StartDate"]);
                    }
                    if (dr["EndDate"] != null && dr["EndDate"] != System.DBNull.Value)
                    {
                        item.EndDate = System.Convert.ToDateTime(dr["EndDate"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != System.DBNull.Value)
                    {
                        item.Description = System.Convert.ToString(dr["Description"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != System.DBNull.Value)
                    {
                        item.CreatedDate = System.Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                    {
                        item.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != System.DBNull.Value)
                    {
                        item.LastModifyDate = System.Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != System.DBNull.Value)
                    {
                        item.LastModifyUser = System.Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    {
                        // Convert.ToBoolean turns a SQL bit into true or false. A numeric cell
                        // counts as true when it is non-zero, so 1 gives true and 0 gives false.
                        item.Inactive = System.Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != System.DBNull.Value)
                    {
                        // Cast straight to byte[], so the property shares the array held in the
                        // DataRow rather than receiving a copy.
                        item.RowVersion = (byte[])dr["RowVersion"];
                    }
                    if (dr["IsPaid"] != null && dr["IsPaid"] != System.DBNull.Value)
                    {
                        item.IsPaid = System.Convert.ToBoolean(dr["IsPaid"]);
                    }
                    if (dr["BFullName"] != null && dr["BFullName"] != System.DBNull.Value)
                    {
                        item.BFullName = System.Convert.ToString(dr["BFullName"]);
                    }
                    if (dr["CFullName"] != null && dr["CFullName"] != System.DBNull.Value)
                    {
                        item.CFullName = System.Convert.ToString(dr["CFullName"]);
                    }
                    if (dr["IsLoop"] != null && dr["IsLoop"] != System.DBNull.Value)
                    {
                        item.IsLoop = System.Convert.ToBoolean(dr["IsLoop"]);
                    }
                    // The item is added even when every column was NULL, so the list always has
                    // exactly one entry per row.
                    listResult.Add(item);
                }
                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same fifteen-column mapping as the unfiltered overload. The query aliases the view as A,
        /// so the condition may use names such as A.StartDate.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.view_HRPublicHoliday> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selects A.*, so every column the mapping below reads by name is present in the
                // result.
                System.Data.DataTable dataTable = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPublicHoliday] A " + condition, parameters);
                System.Collections.Generic.List<ElleDor.view_HRPublicHoliday> listResult = new System.Collections.Generic.List<ElleDor.view_HRPublicHoliday>();
                // When the condition matches nothing, the loop never runs and an empty list is
                // returned.
                foreach (System.Data.DataRow dr in dataTable.Rows)
                {
                    var item = new ElleDor.view_HRPublicHoliday();
                    if (dr["HolidayID"] != null && dr["HolidayID"] != System.DBNull.Value)
                    {
                        item.HolidayID = (System.Guid)dr["HolidayID"];
                    }
                    if (dr["HolidayName"] != null && dr["HolidayName"] != System.DBNull.Value)
                    {
                        item.HolidayName = System.Convert.ToString(dr["HolidayName"]);
                    }
                    if (dr["StartDate"] != null && dr["StartDate"] != System.DBNull.Value)
                    {
                        item.StartDate = System.Convert.ToDateTime(dr["StartDate"]);
                    }
                    if (dr["EndDate"] != null && dr["EndDate"] != System.DBNull.Value)
                    {
                        item.EndDate = System.Convert.ToDateTime(dr["EndDate"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != System.DBNull.Value)
                    {
                        item.Description = System.Convert.ToString(dr["Description"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != System.DBNull.Value)
                    {
                        item.CreatedDate = System.Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                    {
                        item.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != System.DBNull.Value)
                    {
                        item.LastModifyDate = System.Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != System.DBNull.Value)
                    {
                        item.LastModifyUser = System.Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    {
                        item.Inactive = System.Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != System.DBNull.Value)
                    {
                        item.RowVersion = (byte[])dr["RowVersion"];
                    }
                    if (dr["IsPaid"] != null && dr["IsPaid"] != System.DBNull.Value)
                    {
                        item.IsPaid = System.Convert.ToBoolean(dr["IsPaid"]);
                    }
                    if (dr["BFullName"] != null && dr["BFullName"] != System.DBNull.Value)
                    {
                        item.BFullName = System.Convert.ToString(dr["BFullName"]);
                    }
                    if (dr["CFullName"] != null && dr["CFullName"] != System.DBNull.Value)
                    {
                        item.CFullName = System.Convert.ToString(dr["CFullName"]);
                    }
                    if (dr["IsLoop"] != null && dr["IsLoop"] != System.DBNull.Value)
                    {
                        item.IsLoop = System.Convert.ToBoolean(dr["IsLoop"]);
                    }
                    listResult.Add(item);
                }
                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs a query with a caller-chosen column list and optional paging, then maps the result
        /// through the ToList extension instead of the hand-written copy used by GetListObject.
        /// </summary>
        public System.Collections.Generic.List<ElleDor.view_HRPublicHoliday> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dataTable;
                // Only a positive take sends the query to GetDataRows. For example, take=10 and
                // skip=20 asks for rows from offset 20, ten at most, while take=0 and skip=5 runs
                // the full query and skip is never used.
                if (take <= 0 || (take == 0 && skip == 0))
                    dataTable = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRPublicHoliday] A " + condition, parameters);
                else
                    dataTable = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRPublicHoliday] A " + condition, skip, take, parameters);
                // Mapping depends on the ToList extension and on which columns the caller
                // selected. Nothing in this method indexes the fifteen column names itself.
                return dataTable.ToList<ElleDor.view_HRPublicHoliday>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row that matches the condition as a fully mapped object, or null when
        /// no row matches.
        /// </summary>
        public ElleDor.view_HRPublicHoliday GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Every matching row is fetched even though only one is read. To decide which row
                // comes first, the condition needs an ORDER BY.
                System.Data.DataTable dataTable = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRPublicHoliday] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    var item = new ElleDor.view_HRPublicHoliday();
                    // The loop only gives access to the first row. The break at its end stops it
                    // after one pass, so later rows are ignored.
                    foreach (System.Data.DataRow dr in dataTable.Rows)
                    {
                        // The same null and DBNull guards as in the list mapping apply, so a NULL
                        // cell leaves that property at its default on the single item.
                        if (dr["HolidayID"] != null && dr["HolidayID"] != System.DBNull.Value)
                        {
                            item.HolidayID = (System.Guid)dr["HolidayID"];
                        }
                        if (dr["HolidayName"] != null && dr["HolidayName"] != System.DBNull.Value)
                        {
                            item.HolidayName = System.Convert.ToString(dr["HolidayName"]);
                        }
                        if (dr["StartDate"] != null && dr["StartDate"] != System.DBNull.Value)
                        {
                            item.StartDate = System.Convert.ToDateTime(dr["StartDate"]);
                        }
                        if (dr["EndDate"] != null && dr["EndDate"] != System.DBNull.Value)
                        {
                            item.EndDate = System.Convert.ToDateTime(dr["EndDate"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != System.DBNull.Value)
                        {
                            item.Description = System.Convert.ToString(dr["Description"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != System.DBNull.Value)
                        {
                            item.CreatedDate = System.Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                        {
                            item.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != System.DBNull.Value)
                        {
                            item.LastModifyDate = System.Convert.ToDateTime(dr["LastModifyDate"]);
                        }
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != System.DBNull.Value)
                        {
                            item.LastModifyUser = System.Convert.ToString(dr["LastModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                        {
                            item.Inactive = System.Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["RowVersion"] != null && dr["RowVersion"] != System.DBNull.Value)
                        {
                            item.RowVersion = (byte[])dr["RowVersion"];
                        }
                        if (dr["IsPaid"] != null && dr["IsPaid"] != System.DBNull.Value)
                        {
                            item.IsPaid = System.Convert.ToBoolean(dr["IsPaid"]);
                        }
                        if (dr["BFullName"] != null && dr["BFullName"] != System.DBNull.Value)
                        {
                            item.BFullName = System.Convert.ToString(dr["BFullName"]);
                        }
                        if (dr["CFullName"] != null && dr["CFullName"] != System.DBNull.Value)
                        {
                            item.CFullName = System.Convert.ToString(dr["CFullName"]);
                        }
                        if (dr["IsLoop"] != null && dr["IsLoop"] != System.DBNull.Value)
                        {
                            item.IsLoop = System.Convert.ToBoolean(dr["IsLoop"]);
                        }
                        // Leaving after the first row means a condition that matches several rows
                        // still returns one object, with no error raised.
                        break;
                    }
                    return item;
                }
                // A null return is how this method signals no match; callers must test for it.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object version of GetObjectLimit's sibling: the caller chooses the columns and
        /// the ToObject extension builds the result.
        /// </summary>
        public ElleDor.view_HRPublicHoliday GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Unlike GetListObjectLimit, there is no paging here. The whole result of the
                // condition is fetched.
                System.Data.DataTable dataTable = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRPublicHoliday] A " + condition, parameters);
                // Null is returned when nothing matches. Otherwise the whole DataTable goes to
                // ToObject, which picks the row to map.
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<ElleDor.view_HRPublicHoliday>();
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
