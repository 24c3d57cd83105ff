/*
 * Reads rows of the view_MDCommandStatus view, in a schema the caller names, through an injected
 * IDataContext and returns them as a DataTable, a list of view_MDCommandStatus objects or a single
 * object. The SQL is built by joining schema, view name and an optional condition, then run by
 * GetData, or by GetDataRows when a page is asked for. GetListObject and GetObject copy nine
 * columns by hand and skip DBNull values. The Limit variants select caller-chosen columns and
 * leave the mapping to ToList and ToObject.
 */
using System;
using ElleDor;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace TalneTor
{
    public class MVIewmdcommandstatus : IVIewmdcommandstatus
    {
        /// <summary>
        /// The only state; assigned in the constructor and used for every query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewmdcommandstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Unfiltered SELECT * over the view, returned as the DataTable the data context produces.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_MDCommandStatus]";
                return _dataContext.GetData(sql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name without an alias, so it must not use the "A." prefix
        /// that the aliased methods accept.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_MDCommandStatus] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row of the whole view; no rows gives an empty list.
        /// </summary>
        public List<view_MDCommandStatus> GetListObject(string schema)
        {
            try
            {
                var data = new List<view_MDCommandStatus>();
                var sql = "SELECT * FROM " + schema + ".[view_MDCommandStatus]";
                DataTable dt = _dataContext.GetData(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    var o = new view_MDCommandStatus();
                    // The indexer throws on a missing column, so the view must expose every column
                    // read here; a DBNull leaves the property at its default.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // Id is read with Convert.ToInt32, so a smallint or tinyint key converts
                        // as well; a value outside the int range throws OverflowException.
                        o.Id = Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        o.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit column, a numeric value (0 gives false,
                        // any other number true) or the strings "True" and "False"; any other
                        // string throws FormatException.
                        o.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        o.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // CreateDate and ModifyDate go through Convert.ToDateTime; a NULL
                        // ModifyDate on a never-edited row just leaves the property unset.
                        o.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        o.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        o.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        o.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                    {
                        o.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }

                    data.Add(o);
                }
                return data;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Aliases the view as A and appends the condition, then copies rows the same way as the
        /// unfiltered overload.
        /// </summary>
        public List<view_MDCommandStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var data = new List<view_MDCommandStatus>();
                // A.* returns all view columns, which the per-column reads below need.
                var sql = "SELECT A.* FROM " + schema + ".[view_MDCommandStatus] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                foreach (DataRow dr in dt.Rows)
                {
                    var o = new view_MDCommandStatus();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        o.Id = Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        o.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        o.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        o.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        o.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        o.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        o.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        o.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                    {
                        o.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }

                    data.Add(o);
                }
                return data;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Selects the caller's columns, optionally paged, and maps the table with ToList; columns
        /// is placed verbatim after SELECT.
        /// </summary>
        public List<view_MDCommandStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip,  params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Take of zero or below means no paging: GetData runs the whole query and skip is
                // ignored.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_MDCommandStatus] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_MDCommandStatus] A " + condition;
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order; take 10, skip 30 becomes (sql, 30, 10, parameters).
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                return dt.ToList<view_MDCommandStatus>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps only the first returned row; with several matches which one comes first follows the
        /// result order, which the condition can set with ORDER BY.
        /// </summary>
        public view_MDCommandStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_MDCommandStatus] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    // The same nine columns as GetListObject are copied, with the same DBNull
                    // skipping and conversion rules.
                    var dr = dt.Rows[0];
                    var o = new view_MDCommandStatus();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        o.Id = Convert.ToInt32(dr["Id"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        o.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        o.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        o.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        o.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        o.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        o.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        o.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                    {
                        o.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }

                    return o;
                }
                // No rows gives null, not an empty object.
                return null;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// ToObject is called only when at least one row came back; an empty result returns null.
        /// </summary>
        public view_MDCommandStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT " + columns + " FROM " + schema + ".[view_MDCommandStatus] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_MDCommandStatus>();
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }

        }


    }
}
