/*
 * Reads rows from the view_SysReportFormula view, in a caller-chosen schema, through the injected
 * IDataContext. It offers the same set of reads as the other view readers: a raw DataTable, a
 * hand-mapped list, a column-limited and optionally paged list, and a single object. Each query is
 * plain SQL text assembled from the schema, the bracketed view name and caller-supplied fragments,
 * sent with the optional parameters. The hand-mapped methods copy six columns into
 * view_SysReportFormula, converting each value and skipping DBNull.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MVIewsysreportformula : IVIewsysreportformula
    {
        /// <summary>
        /// Stored once at construction and shared by all queries; the class keeps no other state.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewsysreportformula(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view as a DataTable with no filtering or type conversion.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysReportFormula]");
                return dt;

            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Appends the condition after one space with no alias, so a filter here must name columns
        /// without an A. prefix, unlike GetListObject and GetObject.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysReportFormula] " + condition, parameters);
                return dt;

            }
            catch
            {
                throw;
            }

        }

        
        /// <summary>
        /// Produces one object per row and an empty list when the view is empty; a DBNull column
        /// leaves that property at its default value.
        /// </summary>
        public List<view_SysReportFormula> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysReportFormula]");
                var cls = new List<view_SysReportFormula>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_SysReportFormula view_SysReportFormula = new view_SysReportFormula();
                    // The DataRow indexer throws ArgumentException if the query returned no column
                    // of this name, so every mapped column must exist in the view.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // Id is read through Convert.ToString here, so any stored type becomes
                        // text, unlike the direct Guid cast used by the login reader.
                        view_SysReportFormula.Id = Convert.ToString(dr["Id"]);
                    }
                    if (dr["CommonField"] != null && dr["CommonField"] != DBNull.Value)
                    {
                        view_SysReportFormula.CommonField = Convert.ToString(dr["CommonField"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        view_SysReportFormula.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime value or a parsable string; a
                        // string that cannot be parsed raises FormatException, which the catch
                        // rethrows.
                        view_SysReportFormula.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean takes a bool, a number, where zero is false and any
                        // other value true, or the text "True"/"False"; any other string throws
                        // FormatException.
                        view_SysReportFormula.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
                    {
                        view_SysReportFormula.FullName = Convert.ToString(dr["FullName"]);
                    }
                    cls.Add(view_SysReportFormula);
                }
                return cls;


            }
            catch
            {
                // Rethrows unchanged, keeping the original stack trace for the caller.
                throw;
            }

        }


        /// <summary>
        /// Same mapping as the unfiltered overload; the view is aliased A so the condition can name
        /// columns such as A.CreateDate, and the parameters go to GetData with it.
        /// </summary>
        public List<view_SysReportFormula> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysReportFormula] A " + condition, parameters);
                var cls = new List<view_SysReportFormula>();
                foreach (DataRow dr in dt.Rows)
                {
                    view_SysReportFormula view_SysReportFormula = new view_SysReportFormula();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        view_SysReportFormula.Id = Convert.ToString(dr["Id"]);
                    }
                    if (dr["CommonField"] != null && dr["CommonField"] != DBNull.Value)
                    {
                        view_SysReportFormula.CommonField = Convert.ToString(dr["CommonField"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        view_SysReportFormula.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        view_SysReportFormula.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        view_SysReportFormula.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
                    {
                        view_SysReportFormula.FullName = Convert.ToString(dr["FullName"]);
                    }
                    cls.Add(view_SysReportFormula);
                }
                return cls;


            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// Columns are inserted between SELECT and FROM as given. A take above zero sends the query
        /// to GetDataRows, which receives skip first, so take 25 and skip 50 asks for the rows
        /// after the first fifty, up to twenty-five of them; a take of zero or less runs GetData
        /// and ignores skip.
        /// </summary>
        public List<view_SysReportFormula> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysReportFormula] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_SysReportFormula] A " + condition, skip, take, parameters);
                }
                // Conversion here is done by the ToList extension rather than the per-column code
                // above, so a partial column list is handled by that extension.
                var cls = dt.ToList<view_SysReportFormula>();
                return cls;


            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Returns null for an empty result; otherwise only the first row fills the object, because
        /// the loop stops after one pass.
        /// </summary>
        public view_SysReportFormula GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysReportFormula] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_SysReportFormula cls = new view_SysReportFormula();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            cls.Id = Convert.ToString(dr["Id"]);
                        }
                        if (dr["CommonField"] != null && dr["CommonField"] != DBNull.Value)
                        {
                            cls.CommonField = Convert.ToString(dr["CommonField"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            cls.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            cls.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            cls.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["FullName"] != null && dr["FullName"] != DBNull.Value)
                        {
                            cls.FullName = Convert.ToString(dr["FullName"]);
                        }
                        // Stops after the first row, so several matches still give a single object
                        // taken from whichever row the database returned first.
                        break;
                    }
                    return cls;
                }
                return null;
            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// Same null-on-empty rule as GetObject, but the object is built by ToObject from the
        /// caller's column list.
        /// </summary>
        public view_SysReportFormula GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysReportFormula] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    var cls = dt.ToObject<view_SysReportFormula>();
                    return cls;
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
