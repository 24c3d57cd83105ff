/*
 * Reads the view_HRCheckInOut view under a schema the caller gives, through the injected
 * IDataContext, and returns the rows as a DataTable, a list of view_HRCheckInOut objects or a
 * single object. Every query is built by joining the schema, the bracketed view name and any
 * condition or column list the caller gives, with parameters passed through unchanged. The
 * full-row methods copy the eight columns by hand and leave a property untouched when its value is
 * DBNull. The column-limited methods hand mapping to MapperExtensionClass and can page through
 * GetDataRows.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
namespace TalneTor
{
    public class MVIewhrcheckinout : IVIewhrcheckinout
    {
        /// <summary>
        /// The only state of the class: set by the constructor and used by every query, never
        /// replaced or disposed here.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewhrcheckinout(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_HRCheckInOut]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the view name with no alias, so it must not refer to A-qualified
        /// columns, unlike the A-aliased queries further down.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_HRCheckInOut] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                // The rethrow keeps the original exception and stack trace, so failures from the
                // data context reach the caller as they were raised.
                throw;
            }
        }
        /// <summary>
        /// Returns every check row as an object; an empty view produces an empty list, never null.
        /// </summary>
        public List<view_HRCheckInOut> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_HRCheckInOut]";
                DataTable dt = _dataContext.GetData(sql);
                List<view_HRCheckInOut> result = new List<view_HRCheckInOut>();
                foreach (DataRow r in dt.Rows)
                {
                    view_HRCheckInOut item = new view_HRCheckInOut();
                    // Reading a column by name throws if the result lacks it, so this relies on
                    // SELECT * bringing back all eight mapped columns.
                    if (r["Id"] != null && r["Id"] != DBNull.Value)
                    {
                        // Id and EmployeeID are unboxed as Guid, so the columns must come back as
                        // Guid values; any other type throws InvalidCastException.
                        item.Id = (Guid)r["Id"];
                    }
                    if (r["CCCode"] != null && r["CCCode"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws OverflowException for values outside the Int32
                        // range; a decimal value would be rounded half to even, so 7.5 becomes 8.
                        item.CCCode = Convert.ToInt32(r["CCCode"]);
                    }
                    if (r["CheckDateTime"] != null && r["CheckDateTime"] != DBNull.Value)
                    {
                        item.CheckDateTime = Convert.ToDateTime(r["CheckDateTime"]);
                    }
                    if (r["MachineCode"] != null && r["MachineCode"] != DBNull.Value)
                    {
                        item.MachineCode = Convert.ToInt32(r["MachineCode"]);
                    }
                    if (r["IsComming"] != null && r["IsComming"] != DBNull.Value)
                    {
                        // A bit column gives a bool directly; for a numeric column, 0 maps to
                        // false and any other number to true.
                        item.IsComming = Convert.ToBoolean(r["IsComming"]);
                    }
                    if (r["EmployeeID"] != null && r["EmployeeID"] != DBNull.Value)
                    {
                        item.EmployeeID = (Guid)r["EmployeeID"];
                    }
                    if (r["CheckType"] != null && r["CheckType"] != DBNull.Value)
                    {
                        item.CheckType = Convert.ToString(r["CheckType"]);
                    }
                    if (r["IsDelete"] != null && r["IsDelete"] != DBNull.Value)
                    {
                        item.IsDelete = Convert.ToBoolean(r["IsDelete"]);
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
        /// The filtered list variant aliases the view as A, so the condition can use A.EmployeeID
        /// and similar. The A.* select list keeps the view's own columns for the hand mapping.
        /// </summary>
        public List<view_HRCheckInOut> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_HRCheckInOut] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                List<view_HRCheckInOut> result = new List<view_HRCheckInOut>();
                foreach (DataRow r in dt.Rows)
                {
                    view_HRCheckInOut item = new view_HRCheckInOut();
                    if (r["Id"] != null && r["Id"] != DBNull.Value)
                    {
                        item.Id = (Guid)r["Id"];
                    }
                    if (r["CCCode"] != null && r["CCCode"] != DBNull.Value)
                    {
                        item.CCCode = Convert.ToInt32(r["CCCode"]);
                    }
                    if (r["CheckDateTime"] != null && r["CheckDateTime"] != DBNull.Value)
                    {
                        item.CheckDateTime = Convert.ToDateTime(r["CheckDateTime"]);
                    }
                    if (r["MachineCode"] != null && r["MachineCode"] != DBNull.Value)
                    {
                        item.MachineCode = Convert.ToInt32(r["MachineCode"]);
                    }
                    if (r["IsComming"] != null && r["IsComming"] != DBNull.Value)
                    {
                        item.IsComming = Convert.ToBoolean(r["IsComming"]);
                    }
                    if (r["EmployeeID"] != null && r["EmployeeID"] != DBNull.Value)
                    {
                        item.EmployeeID = (Guid)r["EmployeeID"];
                    }
                    if (r["CheckType"] != null && r["CheckType"] != DBNull.Value)
                    {
                        item.CheckType = Convert.ToString(r["CheckType"]);
                    }
                    if (r["IsDelete"] != null && r["IsDelete"] != DBNull.Value)
                    {
                        item.IsDelete = Convert.ToBoolean(r["IsDelete"]);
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
        /// Caller-chosen columns, optionally paged: take of zero or below runs the full query and
        /// ignores skip. With take 50 and skip 100, the SQL, both numbers and the parameters go to
        /// GetDataRows.
        /// </summary>
        public List<view_HRCheckInOut> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                string sql = "";
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    sql = "SELECT " + columns + " FROM " + schema + ".[view_HRCheckInOut] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    sql = "SELECT " + columns + " FROM " + schema + ".[view_HRCheckInOut] A " + condition;
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // Mapping is left to MapperExtensionClass because a custom column list may omit
                // columns that the hand mapping would require.
                List<view_HRCheckInOut> result = MapperExtensionClass.ToList<view_HRCheckInOut>(dt);
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps only the first returned row and returns null when there are none. With several
        /// matches, the row picked depends on the ordering in the condition.
        /// </summary>
        public view_HRCheckInOut GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_HRCheckInOut] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_HRCheckInOut item = new view_HRCheckInOut();
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["Id"] != null && r["Id"] != DBNull.Value)
                        {
                            item.Id = (Guid)r["Id"];
                        }
                        if (r["CCCode"] != null && r["CCCode"] != DBNull.Value)
                        {
                            item.CCCode = Convert.ToInt32(r["CCCode"]);
                        }
                        if (r["CheckDateTime"] != null && r["CheckDateTime"] != DBNull.Value)
                        {
                            item.CheckDateTime = Convert.ToDateTime(r["CheckDateTime"]);
                        }
                        if (r["MachineCode"] != null && r["MachineCode"] != DBNull.Value)
                        {
                            item.MachineCode = Convert.ToInt32(r["MachineCode"]);
                        }
                        if (r["IsComming"] != null && r["IsComming"] != DBNull.Value)
                        {
                            item.IsComming = Convert.ToBoolean(r["IsComming"]);
                        }
                        if (r["EmployeeID"] != null && r["EmployeeID"] != DBNull.Value)
                        {
                            item.EmployeeID = (Guid)r["EmployeeID"];
                        }
                        if (r["CheckType"] != null && r["CheckType"] != DBNull.Value)
                        {
                            item.CheckType = Convert.ToString(r["CheckType"]);
                        }
                        if (r["IsDelete"] != null && r["IsDelete"] != DBNull.Value)
                        {
                            item.IsDelete = Convert.ToBoolean(r["IsDelete"]);
                        }
                        // Stops after the first row, so later matches never overwrite the fields
                        // already copied.
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-row lookup over caller-chosen columns with no paging; it returns null when
        /// nothing matches, otherwise the object MapperExtensionClass builds from the table.
        /// </summary>
        public view_HRCheckInOut GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "";
                DataTable dt;
                sql = "SELECT " + columns + " FROM " + schema + ".[view_HRCheckInOut] A " + condition;
                dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_HRCheckInOut object1 = MapperExtensionClass.ToObject<view_HRCheckInOut>(dt);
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
