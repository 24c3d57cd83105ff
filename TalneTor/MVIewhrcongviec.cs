/*
 * Reads the view_HRCongViec view in a schema that the caller names, through an injected
 * IDataContext, and returns the rows as DataTables, as lists of view_HRCongViec objects or as a
 * single object. Each method builds a SELECT string from the schema, the bracketed view name and
 * an optional condition supplied by the caller. It passes that string and any parameters to
 * GetData, or to GetDataRows when a page of rows is asked for. The list and single-object methods
 * copy ten columns by hand and skip DBNull values, while the Limit variants pass the table to the
 * ToList and ToObject extensions. The only state is the data context set at construction, and
 * every method uses it.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
        /// <summary>
        /// Keeps no cache or result state, so each call runs a new query against the data context.
        /// </summary>
        public class MVIewhrcongviec :IVIewhrcongviec
        {
                /// <summary>
                /// Set once by the constructor and never reassigned; every query method below goes
                /// through it.
                /// </summary>
                private IDataContext _dataContext;
                /// <summary>
                /// Stores the context as given with no null check, so a null argument would only
                /// fail when a query method first calls GetData.
                /// </summary>
                public MVIewhrcongviec(IDataContext dataContext)
                {
                        _dataContext= dataContext;
                }
                /// <summary>
                /// Returns the whole view unfiltered; with schema "dbo" the query text is SELECT *
                /// FROM dbo.[view_HRCongViec].
                /// </summary>
                public DataTable GetDataTable(string schema)
                {
                        try
                        {
                                return _dataContext.GetData("SELECT * FROM "+schema+".[view_HRCongViec]");
                        }
                        catch
                        {
                                // The bare throw passes whatever GetData raised to the caller with
                                // its original stack trace; every method below repeats this
                                // pattern.
                                throw;
                        }
                }
                /// <summary>
                /// The condition is appended after one space with no table alias, so it must be
                /// complete SQL text beginning with its own clause. Unlike the other
                /// condition-taking methods, it cannot refer to columns through A. The parameters
                /// are handed to GetData unchanged.
                /// </summary>
                public DataTable GetDataTable(string schema, string condition,params object[] parameters)
                {
                        try
                        {
                                return _dataContext.GetData("SELECT * FROM "+schema+".[view_HRCongViec] " +condition,parameters);
                        }
                        catch
                        {
                                throw;
                        }
                }
                /// <summary>
                /// Loads the whole view and copies each row into a new view_HRCongViec; an empty
                /// view gives an empty list, not null.
                /// </summary>
                public List<view_HRCongViec> GetListObject(string schema)
                {
                        try
                        {
                                DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[view_HRCongViec]");
                                List<view_HRCongViec> ls = new List<view_HRCongViec>();
                                view_HRCongViec item;
                                foreach (DataRow dr in dt.Rows)
                                {
                                        // A new object is needed for each row because the list
                                        // stores references; reusing one instance would make every
                                        // entry show the last row's values.
                                        item = new view_HRCongViec();
                                         // Each column is copied only when it holds a value. The
                                         // DataRow indexer returns DBNull.Value for SQL NULL, so a
                                         // NULL CongViecId leaves the property at its default. The
                                         // indexer throws if the column is absent from the result,
                                         // so the query must return all ten columns.
                                         if (dr["CongViecId"] != null && dr["CongViecId"] != DBNull.Value)
                                        {
                                                  item.CongViecId=(Convert.ToInt32(dr["CongViecId"]));
                                        }
                                         if (dr["MaCongViec"] != null && dr["MaCongViec"] != DBNull.Value)
                                        {
                                                  item.MaCongViec=(Convert.ToString(dr["MaCongViec"]));
                                        }
                                         if (dr["TenCongViec"] != null && dr["TenCongViec"] != DBNull.Value)
                                        {
                                                  item.TenCongViec=(Convert.ToString(dr["TenCongViec"]));
                                        }
                                         // CreateDate and ModifyDate go through
                                         // Convert.ToDateTime, which throws on a value it cannot
                                         // convert; that exception reaches the caller through the
                                         // rethrow.
                                         if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                                        {
                                                  item.CreateDate=Convert.ToDateTime(dr["CreateDate"]);
                                        }
                                         if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                                        {
                                                  item.CreateUser=(Convert.ToString(dr["CreateUser"]));
                                        }
                                         if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                                        {
                                                  item.ModifyDate=Convert.ToDateTime(dr["ModifyDate"]);
                                        }
                                         if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                                        {
                                                  item.ModifyUser=(Convert.ToString(dr["ModifyUser"]));
                                        }
                                         // Convert.ToBoolean accepts a boxed bool from a bit
                                         // column, or a number, where any non-zero value becomes
                                         // true.
                                         if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                                        {
                                                  item.Inactive=(Convert.ToBoolean(dr["Inactive"]));
                                        }
                                         if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                                        {
                                                  item.CRFullName=(Convert.ToString(dr["CRFullName"]));
                                        }
                                        if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                                        {
                                                  item.MDFullName=(Convert.ToString(dr["MDFullName"]));
                                        }
                                        // Items are added after all their columns are read, so the
                                        // list keeps the row order of the returned DataTable.
                                        ls.Add(item);
                                }
                                return ls;
                        }
                        catch
                        {
                                throw;
                        }
                }
                /// <summary>
                /// Uses the same mapping as the unfiltered overload, but aliases the view as A so
                /// the condition can name columns as A.column. For example, schema "dbo" and
                /// condition "WHERE A.Inactive = 0" give SELECT A.* FROM dbo.[view_HRCongViec] A
                /// WHERE A.Inactive = 0.
                /// </summary>
                public List<view_HRCongViec> GetListObject(string schema, string condition,params object[] parameters)
                {
                        try
                        {
                                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[view_HRCongViec] A " +condition,parameters);
                                List<view_HRCongViec> ls = new List<view_HRCongViec>();
                                view_HRCongViec item;
                                foreach (DataRow dr in dt.Rows)
                                {
                                        item = new view_HRCongViec();
                                         if (dr["CongViecId"] != null && dr["CongViecId"] != DBNull.Value)
                                        {
                                                  item.CongViecId=(Convert.ToInt32(dr["CongViecId"]));
                                        }
                                         if (dr["MaCongViec"] != null && dr["MaCongViec"] != DBNull.Value)
                                        {
                                                  item.MaCongViec=(Convert.ToString(dr["MaCongViec"]));
                                        }
                                         if (dr["TenCongViec"] != null && dr["TenCongViec"] != DBNull.Value)
                                        {
                                                  item.TenCongViec=(Convert.ToString(dr["TenCongViec"]));
                                        }
                                         if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                                        {
                                                  item.CreateDate=Convert.ToDateTime(dr["CreateDate"]);
                                        }
                                         if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                                        {
                                                  item.CreateUser=(Convert.ToString(dr["CreateUser"]));
                                        }
                                         if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                                        {
                                                  item.ModifyDate=Convert.ToDateTime(dr["ModifyDate"]);
                                        }
                                         if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                                        {
                                                  item.ModifyUser=(Convert.ToString(dr["ModifyUser"]));
                                        }
                                         if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                                        {
                                                  item.Inactive=(Convert.ToBoolean(dr["Inactive"]));
                                        }
                                         if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                                        {
                                                  item.CRFullName=(Convert.ToString(dr["CRFullName"]));
                                        }
                                        if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                                        {
                                                  item.MDFullName=(Convert.ToString(dr["MDFullName"]));
                                        }
                                        ls.Add(item);
                                }
                                return ls;
                        }
                        catch
                        {
                                throw;
                        }
                }
                /// <summary>
                /// Selects only the listed columns and can return a single page of rows. The
                /// columns text is inserted as is, for example "A.CongViecId, A.TenCongViec".
                /// Mapping is done by the ToList extension rather than by hand, so the result
                /// depends on which columns that extension finds in the table.
                /// </summary>
                public List<view_HRCongViec> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
                {
                        try
                        {
                                DataTable dt;
                                // A take of zero or less returns every matching row and ignores
                                // skip, so take 0 with skip 20 still loads all rows.
                                if (take <= 0 || (take == 0 && skip == 0))
                                {
                                        dt = _dataContext.GetData("SELECT "+columns+" FROM "+schema+".[view_HRCongViec] A " +condition,parameters);
                                }
                                else
                                {
                                        // GetDataRows takes skip before take, the reverse of this
                                        // method's parameter order; take 10 with skip 20 asks for
                                        // the ten rows that follow the first twenty.
                                        dt = _dataContext.GetDataRows("SELECT "+columns+" FROM "+schema+".[view_HRCongViec] A " +condition,skip, take,parameters);
                                }
                                // The conversion from DataTable to view_HRCongViec objects is left
                                // to the ToList extension and not done by the column checks used
                                // elsewhere in this class.
                                return dt.ToList<view_HRCongViec>();
                        }
                        catch
                        {
                                throw;
                        }
                }
                /// <summary>
                /// Returns the first matching row as an object, or null when nothing matches; the
                /// condition can use the alias A, as in the filtered list method.
                /// </summary>
                public view_HRCongViec GetObject(string schema, string condition, params object[] parameters)
                {
                        try
                        {
                                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[view_HRCongViec] A " +condition,parameters);
                                // This count check is what makes an empty result return null
                                // instead of an object with default values, so callers must handle
                                // null.
                                if(dt.Rows.Count > 0)
                                {
                                        view_HRCongViec item = new view_HRCongViec();
                                        // The loop only serves to reach the first row; the break
                                        // at its end stops it there.
                                        foreach(DataRow dr in dt.Rows)
                                        {
                                        if (dr["CongViecId"] != null && dr["CongViecId"] != DBNull.Value)
                                        {
                                                item.CongViecId=(Convert.ToInt32(dr["CongViecId"]));
                                         }
                                        if (dr["MaCongViec"] != null && dr["MaCongViec"] != DBNull.Value)
                                        {
                                                item.MaCongViec=(Convert.ToString(dr["MaCongViec"]));
                                         }
                                        if (dr["TenCongViec"] != null && dr["TenCongViec"] != DBNull.Value)
                                        {
                                                item.TenCongViec=(Convert.ToString(dr["TenCongViec"]));
                                         }
                                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                                        {
                                                item.CreateDate=Convert.ToDateTime(dr["CreateDate"]);
                                         }
                                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                                        {
                                                item.CreateUser=(Convert.ToString(dr["CreateUser"]));
                                         }
                                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                                        {
                                                item.ModifyDate=Convert.ToDateTime(dr["ModifyDate"]);
                                         }
                                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                                        {
                                                item.ModifyUser=(Convert.ToString(dr["ModifyUser"]));
                                         }
                                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                                        {
                                                item.Inactive=(Convert.ToBoolean(dr["Inactive"]));
                                         }
                                        if (dr["CRFullName"] != null && dr["CRFullName"] != DBNull.Value)
                                        {
                                                item.CRFullName=(Convert.ToString(dr["CRFullName"]));
                                         }
                                        if (dr["MDFullName"] != null && dr["MDFullName"] != DBNull.Value)
                                        {
                                                item.MDFullName=(Convert.ToString(dr["MDFullName"]));
                                        }
                                        // Without this break, each later row would overwrite the
                                        // fields it has values for while its NULL columns kept
                                        // earlier values, mixing rows in one object. With the
                                        // break, three matches still give only the first row in
                                        // the table's order, and that order depends on any ORDER
                                        // BY in the condition.
                                        break;
                                        }
                                        return item;
                                }
                                // Reached only when the query returned no rows.
                                return null;
                        }
                        catch
                        {
                                throw;
                        }
                }
                /// <summary>
                /// Works like GetObject but with a chosen column list and with mapping done by the
                /// ToObject extension instead of the column checks.
                /// </summary>
                public view_HRCongViec GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
                {
                     try
                        {
                                DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM "+schema+".[view_HRCongViec] A " +condition,parameters);
                                if(dt.Rows.Count > 0)
                                {
                                // The row count was checked first, so ToObject is only called on a
                                // table that holds at least one row.
                                return dt.ToObject<view_HRCongViec>();
                                }
                                // Returns null for an empty table, as GetObject does, so callers
                                // can treat the two methods alike.
                                return null;
                        }
                        catch
                        {
                                throw;
                        }
                }
        }
}
