/*
 * Reads rows of the view_CRContinent view under a schema the caller names, through the injected
 * IDataContext, and returns them as a DataTable, a list of view_CRContinent objects or a single
 * object. Each method joins the schema, the bracketed view name and optional condition text into
 * one SELECT, and passes its parameters to GetData, or to GetDataRows when paging. GetListObject
 * and GetObject copy the twelve columns into properties by name and skip DBNull cells, while the
 * Limit methods hand caller-chosen columns to the ToList and ToObject extensions.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Each call queries the view again; no results are kept between calls, so the methods are
    /// independent of each other.
    /// </summary>
    public class MVIewcrcontinent : IVIewcrcontinent
    {
        /// <summary>
        /// Assigned once by the constructor and used by every query; a null context fails with
        /// NullReferenceException only when a query runs.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrcontinent(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view; for schema dbo the query is SELECT * FROM
        /// dbo.[view_CRContinent].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_CRContinent]";
                var data = _dataContext.GetData(sql);
                return data;
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace intact, as
                // in every method of this class.
                throw;
            }
        }

        /// <summary>
        /// The condition follows a single space and must supply its own WHERE or ORDER BY; no alias
        /// is given here, so columns named A.ContinentId will not resolve.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_CRContinent] " + condition;
                var data = _dataContext.GetData(sql, parameters);
                return data;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one view_CRContinent per row of the full view, in table order; an empty view
        /// gives an empty list.
        /// </summary>
        public List<view_CRContinent> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_CRContinent]";
                var data = _dataContext.GetData(sql);
                var result = new List<view_CRContinent>();
                // Every column below is read by name, and DataRow throws ArgumentException for a
                // missing column, so all twelve must be present, which SELECT * ensures.
                foreach (DataRow row in data.Rows)
                {
                    var data1 = new view_CRContinent();
                    if (row["ContinentId"] != null && (row["ContinentId"] != DBNull.Value))
                    {
                        // Convert.ToInt32 accepts other integer and decimal types; a DBNull key is
                        // skipped and leaves the property at the new object's default.
                        data1.ContinentId = Convert.ToInt32(row["ContinentId"]);
                    }
                    if (row["ContinentName"] != null && (row["ContinentName"] != DBNull.Value))
                    {
                        data1.ContinentName = Convert.ToString(row["ContinentName"]);
                    }
                    if (row["CreateUser"] != null && (row["CreateUser"] != DBNull.Value))
                    {
                        data1.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && (row["CreateDate"] != DBNull.Value))
                    {
                        data1.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && (row["ModifyUser"] != DBNull.Value))
                    {
                        data1.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && (row["ModifyDate"] != DBNull.Value))
                    {
                        data1.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    // This column is read under the lowercase name inactive, which matches the
                    // property it fills.
                    if (row["inactive"] != null && (row["inactive"] != DBNull.Value))
                    {
                        // Convert.ToBoolean maps a bit of 1 to true and 0 to false.
                        data1.inactive = Convert.ToBoolean(row["inactive"]);
                    }
                    if (row["TextColor"] != null && (row["TextColor"] != DBNull.Value))
                    {
                        // The colour columns are copied as text by Convert.ToString, with no
                        // parsing or checking.
                        data1.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    if (row["BackColor"] != null && (row["BackColor"] != DBNull.Value))
                    {
                        data1.BackColor = Convert.ToString(row["BackColor"]);
                    }
                    if (row["RegionCode"] != null && (row["RegionCode"] != DBNull.Value))
                    {
                        data1.RegionCode = Convert.ToString(row["RegionCode"]);
                    }
                    if (row["CreateFullName"] != null && (row["CreateFullName"] != DBNull.Value))
                    {
                        data1.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ModifyFullName"] != null && (row["ModifyFullName"] != DBNull.Value))
                    {
                        data1.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }
                    // Every row produces one object, even one whose cells were all DBNull.
                    result.Add(data1);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Aliasing the view as A lets the condition qualify columns such as A.RegionCode or join
        /// other tables, while A.* keeps only the view's columns, which the by-name copy below
        /// needs.
        /// </summary>
        public List<view_CRContinent> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRContinent] A " + condition;
                var data = _dataContext.GetData(sql, parameters);
                var result = new List<view_CRContinent>();
                // The same twelve-column copy as the unconditioned overload; no matching rows
                // means an empty list.
                foreach (DataRow row in data.Rows)
                {
                    var data1 = new view_CRContinent();
                    if (row["ContinentId"] != null && (row["ContinentId"] != DBNull.Value))
                    {
                        data1.ContinentId = Convert.ToInt32(row["ContinentId"]);
                    }
                    if (row["ContinentName"] != null && (row["ContinentName"] != DBNull.Value))
                    {
                        data1.ContinentName = Convert.ToString(row["ContinentName"]);
                    }
                    if (row["CreateUser"] != null && (row["CreateUser"] != DBNull.Value))
                    {
                        data1.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && (row["CreateDate"] != DBNull.Value))
                    {
                        data1.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && (row["ModifyUser"] != DBNull.Value))
                    {
                        data1.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && (row["ModifyDate"] != DBNull.Value))
                    {
                        data1.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["inactive"] != null && (row["inactive"] != DBNull.Value))
                    {
                        data1.inactive = Convert.ToBoolean(row["inactive"]);
                    }
                    if (row["TextColor"] != null && (row["TextColor"] != DBNull.Value))
                    {
                        data1.TextColor = Convert.ToString(row["TextColor"]);
                    }
                    if (row["BackColor"] != null && (row["BackColor"] != DBNull.Value))
                    {
                        data1.BackColor = Convert.ToString(row["BackColor"]);
                    }
                    if (row["RegionCode"] != null && (row["RegionCode"] != DBNull.Value))
                    {
                        data1.RegionCode = Convert.ToString(row["RegionCode"]);
                    }
                    if (row["CreateFullName"] != null && (row["CreateFullName"] != DBNull.Value))
                    {
                        data1.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ModifyFullName"] != null && (row["ModifyFullName"] != DBNull.Value))
                    {
                        data1.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }
                    result.Add(data1);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller lists the columns, for example A.ContinentId, A.ContinentName, and the ToList
        /// extension builds the objects instead of the by-name copy.
        /// </summary>
        public List<view_CRContinent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // A take of zero or less reads every matching row and ignores skip; take = -1 with
                // skip = 5 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_CRContinent] A " + condition;
                    data = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_CRContinent] A " + condition;
                    // GetDataRows receives skip before take, the opposite of this method's
                    // parameter order; take = 10, skip = 30 becomes (sql, 30, 10, parameters).
                    data = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                return data.ToList<view_CRContinent>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when nothing matches; otherwise it copies the first row only, so a
        /// condition without ORDER BY that matches several continents yields whichever row comes
        /// back first.
        /// </summary>
        public view_CRContinent GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRContinent] A " + condition;
                var data = _dataContext.GetData(sql, parameters);
                if (data.Rows.Count > 0)
                {
                    view_CRContinent data1 = new view_CRContinent();
                    // The break at the end means this loop only ever reaches the first row.
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["ContinentId"] != null && (row["ContinentId"] != DBNull.Value))
                        {
                            data1.ContinentId = Convert.ToInt32(row["ContinentId"]);
                        }
                        if (row["ContinentName"] != null && (row["ContinentName"] != DBNull.Value))
                        {
                            data1.ContinentName = Convert.ToString(row["ContinentName"]);
                        }
                        if (row["CreateUser"] != null && (row["CreateUser"] != DBNull.Value))
                        {
                            data1.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && (row["CreateDate"] != DBNull.Value))
                        {
                            data1.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && (row["ModifyUser"] != DBNull.Value))
                        {
                            data1.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && (row["ModifyDate"] != DBNull.Value))
                        {
                            data1.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["inactive"] != null && (row["inactive"] != DBNull.Value))
                        {
                            data1.inactive = Convert.ToBoolean(row["inactive"]);
                        }
                        if (row["TextColor"] != null && (row["TextColor"] != DBNull.Value))
                        {
                            data1.TextColor = Convert.ToString(row["TextColor"]);
                        }
                        if (row["BackColor"] != null && (row["BackColor"] != DBNull.Value))
                        {
                            data1.BackColor = Convert.ToString(row["BackColor"]);
                        }
                        if (row["RegionCode"] != null && (row["RegionCode"] != DBNull.Value))
                        {
                            data1.RegionCode = Convert.ToString(row["RegionCode"]);
                        }
                        if (row["CreateFullName"] != null && (row["CreateFullName"] != DBNull.Value))
                        {
                            data1.CreateFullName = Convert.ToString(row["CreateFullName"]);
                        }
                        if (row["ModifyFullName"] != null && (row["ModifyFullName"] != DBNull.Value))
                        {
                            data1.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                        }
                        break;
                    }
                    return data1;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses caller-chosen columns with ToObject, and returns null on an empty table so no match
        /// is distinct from a match.
        /// </summary>
        public view_CRContinent GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT " + columns + " FROM " + schema + ".[view_CRContinent] A " + condition;
                var data = _dataContext.GetData(sql, parameters);
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRContinent>();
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
