/*
 * Reads rows of the view_CSCameraMap view from a schema the caller names, through the injected
 * IDataContext, and returns them as a DataTable, a list of view_CSCameraMap objects or a single
 * object. Every query is built as text by joining the schema and, where given, a column list and a
 * condition around the view name. Any parameters go along with that text to GetData or
 * GetDataRows. The list and single-object methods that take no column list copy eleven named
 * columns into properties by hand. The column-limited methods leave the mapping to the ToList and
 * ToObject extensions, and every method rethrows failures unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace TalneTor
{
    public class MVIewcscameramap : IVIewcscameramap
    {
        /// <summary>
        /// Set once by the constructor and used by every query. Nothing here checks it for null, so
        /// a null context only fails when the first method is called.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcscameramap(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the view. schema is placed as-is in front of the
        /// bracketed view name, so it must already be a usable schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSCameraMap]");
            }
            catch
            {
                // The bare throw rethrows the same exception object with its stack trace, so
                // callers see exactly what GetData raised.
                throw;
            }
        }
        /// <summary>
        /// Puts condition straight after the view name with no alias. A condition such as WHERE
        /// MapId = ... works here, but one written with the A. prefix that the other overloads
        /// accept would not resolve. The parameters are handed to GetData together with the text.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSCameraMap] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole view and builds one view_CSCameraMap per DataRow, keeping the table's
        /// row order. An empty result gives an empty list, never null.
        /// </summary>
        public List<view_CSCameraMap> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CSCameraMap]");
                List<view_CSCameraMap> ret = new List<view_CSCameraMap>();
                view_CSCameraMap item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_CSCameraMap();
                    // Each column is copied only when the cell is neither null nor DBNull, so a
                    // NULL in the database leaves the property as the new object starts it.
                    // Reading a column the result lacks makes the DataRow indexer throw. The
                    // direct (Guid) cast throws if the stored value is not a boxed Guid.
                    if (row["MapId"] != null && row["MapId"] != DBNull.Value)
                    {
                        item.MapId = (Guid)row["MapId"];
                    }
                    if (row["MapName"] != null && row["MapName"] != DBNull.Value)
                    {
                        item.MapName = Convert.ToString(row["MapName"]);
                    }
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                    {
                        item.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                    }
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                    {
                        item.FilePath = Convert.ToString(row["FilePath"]);
                    }
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                    {
                        item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                    }
                    // Convert.ToDateTime and Convert.ToBoolean convert the boxed cell value. A
                    // numeric Inactive value becomes true when it is non-zero, and a value that
                    // cannot be converted throws.
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        item.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                    {
                        item.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        item.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                    {
                        item.OrganizationName = Convert.ToString(row["OrganizationName"]);
                    }
                    ret.Add(item);
                }
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the schema-only overload, but the view is aliased A and condition
        /// follows the alias, so filters and ordering can use A.MapId and similar. SELECT A.* keeps
        /// all eleven mapped columns in the result, which the by-name reads below need.
        /// </summary>
        public List<view_CSCameraMap> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSCameraMap] A " + condition, parameters);
                List<view_CSCameraMap> ret = new List<view_CSCameraMap>();
                view_CSCameraMap item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_CSCameraMap();
                    if (row["MapId"] != null && row["MapId"] != DBNull.Value)
                    {
                        item.MapId = (Guid)row["MapId"];
                    }
                    if (row["MapName"] != null && row["MapName"] != DBNull.Value)
                    {
                        item.MapName = Convert.ToString(row["MapName"]);
                    }
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                    {
                        item.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                    }
                    if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                    {
                        item.FilePath = Convert.ToString(row["FilePath"]);
                    }
                    if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                    {
                        item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        item.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                    {
                        item.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        item.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                    {
                        item.OrganizationName = Convert.ToString(row["OrganizationName"]);
                    }
                    ret.Add(item);
                }
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the columns and page the result. columns goes straight into the
        /// SELECT and may use the A alias, for example A.MapId, A.MapName.
        /// </summary>
        public List<view_CSCameraMap> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less fetches everything through GetData and ignores skip, so
                // take 0 with skip 5 still returns every row. Otherwise GetDataRows receives skip
                // before take: take 10, skip 20 passes 20 and then 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSCameraMap] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CSCameraMap] A " + condition, skip, take, parameters);
                }
                // The table holds only the requested columns, so the ToList extension builds the
                // objects instead of the fixed column-by-column copying used above.
                return dt.ToList<view_CSCameraMap>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when the condition matches no row. Otherwise it maps a single row, because
        /// the break after the first pass leaves any later rows unread. A condition that can match
        /// several rows therefore yields whichever row the query returns first.
        /// </summary>
        public view_CSCameraMap GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CSCameraMap] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_CSCameraMap item = new view_CSCameraMap();
                    foreach (DataRow row in dt.Rows)
                    {

                        if (row["MapId"] != null && row["MapId"] != DBNull.Value)
                        {
                            item.MapId = (Guid)row["MapId"];
                        }
                        if (row["MapName"] != null && row["MapName"] != DBNull.Value)
                        {
                            item.MapName = Convert.ToString(row["MapName"]);
                        }
                        if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                        {
                            item.FK_OrganizationId = (Guid)row["FK_OrganizationId"];
                        }
                        if (row["FilePath"] != null && row["FilePath"] != DBNull.Value)
                        {
                            item.FilePath = Convert.ToString(row["FilePath"]);
                        }
                        if (row["FileNameWithExt"] != null && row["FileNameWithExt"] != DBNull.Value)
                        {
                            item.FileNameWithExt = Convert.ToString(row["FileNameWithExt"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            item.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            item.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        {
                            item.CreateFullName = Convert.ToString(row["CreateFullName"]);
                        }
                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                        {
                            item.ShortName = Convert.ToString(row["ShortName"]);
                        }
                        if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
                        {
                            item.OrganizationName = Convert.ToString(row["OrganizationName"]);
                        }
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
        /// Like GetObject but with a chosen column list. It returns null on an empty result;
        /// otherwise it passes the whole table to the ToObject extension to build the item.
        /// </summary>
        public view_CSCameraMap GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CSCameraMap] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_CSCameraMap item = dt.ToObject<view_CSCameraMap>();
                    return item;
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
