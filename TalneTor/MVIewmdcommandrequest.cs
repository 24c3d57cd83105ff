/*
 * Reads rows of the view_MDCommandRequest view, in a schema the caller names, through the
 * IDataContext given to the constructor, and returns them as a raw DataTable, a list of
 * view_MDCommandRequest objects or one such object. Every method builds its SELECT by joining the
 * schema, the bracketed view name and, where taken, a condition string. The SQL and any parameters
 * then go to GetData, or to GetDataRows when a page is asked for. GetListObject and GetObject copy
 * each column into the object by hand and skip DBNull values. The Limit variants let the caller
 * pick the columns and leave the mapping to ToList and ToObject. No state is held beyond the data
 * context.
 */
using System;
using ElleDor;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace TalneTor
{
    public class MVIewmdcommandrequest : IVIewmdcommandrequest
    {
        /// <summary>
        /// Set once in the constructor and used by every query; it is where the SQL actually runs.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewmdcommandrequest(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view unfiltered; for schema "dbo" the SQL is SELECT * FROM
        /// dbo.[view_MDCommandRequest].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_MDCommandRequest]";
                return _dataContext.GetData(sql);
            }
            catch (Exception)
            {
                // The bare throw rethrows the same exception with its stack trace kept, so callers
                // see the failure from the data context unchanged.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the view name with no alias, so it must name columns
        /// without the "A." prefix that the other condition-taking methods allow; parameters pass
        /// straight through to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_MDCommandRequest] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the entire view and builds one object per row; an empty result gives an empty
        /// list, not null.
        /// </summary>
        public List<view_MDCommandRequest> GetListObject(string schema)
        {
            try
            {
                var data = new List<view_MDCommandRequest>();
                var sql = "SELECT * FROM " + schema + ".[view_MDCommandRequest]";
                DataTable dt = _dataContext.GetData(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    var o = new view_MDCommandRequest();
                    // The DataRow indexer throws if the column is missing, so every column read
                    // here must exist in the view; a DBNull value leaves the property at whatever
                    // the new object holds by default.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // A direct unboxing cast, so the stored value must already be a Guid; any
                        // other type raises InvalidCastException, unlike the Convert calls used
                        // for the other columns.
                        o.Id = (Guid)dr["Id"];
                    }
                    if (dr["FK_MDCommand"] != null && dr["FK_MDCommand"] != DBNull.Value)
                    {
                        o.FK_MDCommand = (Guid)dr["FK_MDCommand"];
                    }
                    if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
                    {
                        o.FK_MDDevice = (Guid)dr["FK_MDDevice"];
                    }
                    if (dr["FK_MDCommandStatus"] != null && dr["FK_MDCommandStatus"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column type, so a stored tinyint 3
                        // or bigint 3 both become 3; a value beyond the int range throws
                        // OverflowException.
                        o.FK_MDCommandStatus = Convert.ToInt32(dr["FK_MDCommandStatus"]);
                    }
                    if (dr["CommandJson"] != null && dr["CommandJson"] != DBNull.Value)
                    {
                        o.CommandJson = Convert.ToString(dr["CommandJson"]);
                    }
                    if (dr["ReponseJson"] != null && dr["ReponseJson"] != DBNull.Value)
                    {
                        o.ReponseJson = Convert.ToString(dr["ReponseJson"]);
                    }
                    if (dr["CreateBy"] != null && dr["CreateBy"] != DBNull.Value)
                    {
                        o.CreateBy = Convert.ToString(dr["CreateBy"]);
                    }
                    if (dr["CreateAt"] != null && dr["CreateAt"] != DBNull.Value)
                    {
                        // The three timestamp columns are converted the same way; a NULL
                        // ReceivedAt or ExecutedAt leaves the property unset and does not raise an
                        // error.
                        o.CreateAt = Convert.ToDateTime(dr["CreateAt"]);
                    }
                    if (dr["ReceivedAt"] != null && dr["ReceivedAt"] != DBNull.Value)
                    {
                        o.ReceivedAt = Convert.ToDateTime(dr["ReceivedAt"]);
                    }
                    if (dr["ExecutedAt"] != null && dr["ExecutedAt"] != DBNull.Value)
                    {
                        o.ExecutedAt = Convert.ToDateTime(dr["ExecutedAt"]);
                    }
                    if (dr["Action"] != null && dr["Action"] != DBNull.Value)
                    {
                        o.Action = Convert.ToString(dr["Action"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        o.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                    {
                        o.DeviceName = Convert.ToString(dr["DeviceName"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        o.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                    {
                        o.StatusColor = Convert.ToString(dr["StatusColor"]);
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
        /// Same row copying as the unfiltered overload, but the view is aliased A and the condition
        /// is appended after it, so a condition such as WHERE A.FK_MDDevice = ... can refer to the
        /// alias.
        /// </summary>
        public List<view_MDCommandRequest> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var data = new List<view_MDCommandRequest>();
                // Selecting A.* keeps every view column in the result, which the per-column
                // copying below needs, since a missing column would throw.
                var sql = "SELECT A.* FROM " + schema + ".[view_MDCommandRequest] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                foreach (DataRow dr in dt.Rows)
                {
                    var o = new view_MDCommandRequest();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        o.Id = (Guid)dr["Id"];
                    }
                    if (dr["FK_MDCommand"] != null && dr["FK_MDCommand"] != DBNull.Value)
                    {
                        o.FK_MDCommand = (Guid)dr["FK_MDCommand"];
                    }
                    if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
                    {
                        o.FK_MDDevice = (Guid)dr["FK_MDDevice"];
                    }
                    if (dr["FK_MDCommandStatus"] != null && dr["FK_MDCommandStatus"] != DBNull.Value)
                    {
                        o.FK_MDCommandStatus = Convert.ToInt32(dr["FK_MDCommandStatus"]);
                    }
                    if (dr["CommandJson"] != null && dr["CommandJson"] != DBNull.Value)
                    {
                        o.CommandJson = Convert.ToString(dr["CommandJson"]);
                    }
                    if (dr["ReponseJson"] != null && dr["ReponseJson"] != DBNull.Value)
                    {
                        o.ReponseJson = Convert.ToString(dr["ReponseJson"]);
                    }
                    if (dr["CreateBy"] != null && dr["CreateBy"] != DBNull.Value)
                    {
                        o.CreateBy = Convert.ToString(dr["CreateBy"]);
                    }
                    if (dr["CreateAt"] != null && dr["CreateAt"] != DBNull.Value)
                    {
                        o.CreateAt = Convert.ToDateTime(dr["CreateAt"]);
                    }
                    if (dr["ReceivedAt"] != null && dr["ReceivedAt"] != DBNull.Value)
                    {
                        o.ReceivedAt = Convert.ToDateTime(dr["ReceivedAt"]);
                    }
                    if (dr["ExecutedAt"] != null && dr["ExecutedAt"] != DBNull.Value)
                    {
                        o.ExecutedAt = Convert.ToDateTime(dr["ExecutedAt"]);
                    }
                    if (dr["Action"] != null && dr["Action"] != DBNull.Value)
                    {
                        o.Action = Convert.ToString(dr["Action"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        o.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                    {
                        o.DeviceName = Convert.ToString(dr["DeviceName"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        o.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                    {
                        o.StatusColor = Convert.ToString(dr["StatusColor"]);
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
        /// Returns a chosen column list, optionally one page of it; columns is written verbatim
        /// after SELECT and may use the alias A.
        /// </summary>
        public List<view_MDCommandRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip,  params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less runs the full query through GetData and ignores skip,
                // so take 0 with skip 50 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_MDCommandRequest] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_MDCommandRequest] A " + condition;
                    // Note the order: GetDataRows takes skip before take, the reverse of this
                    // method's parameters; take 20, skip 40 is passed as (sql, 40, 20,
                    // parameters).
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                // Mapping is left to ToList rather than the column-by-column copying used above,
                // which would throw when columns names fewer columns than the view has.
                return dt.ToList<view_MDCommandRequest>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same aliased query as the filtered GetListObject but maps only the first row,
        /// so with several matches the one returned depends on the row order of the result.
        /// </summary>
        public view_MDCommandRequest GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_MDCommandRequest] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    var dr = dt.Rows[0];
                    var o = new view_MDCommandRequest();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        o.Id = (Guid)dr["Id"];
                    }
                    if (dr["FK_MDCommand"] != null && dr["FK_MDCommand"] != DBNull.Value)
                    {
                        o.FK_MDCommand = (Guid)dr["FK_MDCommand"];
                    }
                    if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
                    {
                        o.FK_MDDevice = (Guid)dr["FK_MDDevice"];
                    }
                    if (dr["FK_MDCommandStatus"] != null && dr["FK_MDCommandStatus"] != DBNull.Value)
                    {
                        o.FK_MDCommandStatus = Convert.ToInt32(dr["FK_MDCommandStatus"]);
                    }
                    if (dr["CommandJson"] != null && dr["CommandJson"] != DBNull.Value)
                    {
                        o.CommandJson = Convert.ToString(dr["CommandJson"]);
                    }
                    if (dr["ReponseJson"] != null && dr["ReponseJson"] != DBNull.Value)
                    {
                        o.ReponseJson = Convert.ToString(dr["ReponseJson"]);
                    }
                    if (dr["CreateBy"] != null && dr["CreateBy"] != DBNull.Value)
                    {
                        o.CreateBy = Convert.ToString(dr["CreateBy"]);
                    }
                    if (dr["CreateAt"] != null && dr["CreateAt"] != DBNull.Value)
                    {
                        o.CreateAt = Convert.ToDateTime(dr["CreateAt"]);
                    }
                    if (dr["ReceivedAt"] != null && dr["ReceivedAt"] != DBNull.Value)
                    {
                        o.ReceivedAt = Convert.ToDateTime(dr["ReceivedAt"]);
                    }
                    if (dr["ExecutedAt"] != null && dr["ExecutedAt"] != DBNull.Value)
                    {
                        o.ExecutedAt = Convert.ToDateTime(dr["ExecutedAt"]);
                    }
                    if (dr["Action"] != null && dr["Action"] != DBNull.Value)
                    {
                        o.Action = Convert.ToString(dr["Action"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        o.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["DeviceName"] != null && dr["DeviceName"] != DBNull.Value)
                    {
                        o.DeviceName = Convert.ToString(dr["DeviceName"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        o.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                    {
                        o.StatusColor = Convert.ToString(dr["StatusColor"]);
                    }

                    return o;
                }
                // No matching row gives null rather than an empty object, so callers must check
                // before use.
                return null;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Selects only the caller's columns and converts the table with ToObject; the row-count
        /// check means ToObject is reached only when there is at least one row, and an empty result
        /// returns null.
        /// </summary>
        public view_MDCommandRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT " + columns + " FROM " + schema + ".[view_MDCommandRequest] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_MDCommandRequest>();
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
