/*
 * Reads rows of [view_GLOrderType] under a schema the caller names, through the injected
 * IDataContext, and returns them as a DataTable, a list of view_GLOrderType objects or a single
 * object. Each query text joins the schema, the fixed source name and an optional caller-written
 * condition, and any parameters go unchanged to the data context. The two GetListObject overloads
 * and GetObject copy eleven columns by hand and skip any DBNull value, so that field keeps
 * whatever value a new object starts with. The Limit methods select caller-chosen columns and
 * leave the mapping to the ToList and ToObject extensions. Any exception from a query or a
 * conversion reaches the caller unchanged, because each catch only rethrows it.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MVIewglordertype : IVIewglordertype
    {
        /// <summary>
        /// Set once by the constructor and shared by every query method; the class keeps no other
        /// state, so calls do not depend on each other or on their order.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the context without any check; every later query runs against this one instance.
        /// </summary>
        public MVIewglordertype(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the source, with no filter or ordering; schema is pasted
        /// into the text as given, so it must already be a usable schema name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_GLOrderType]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Condition is appended after the source name with one space, so it must carry its own
        /// keyword, for example "WHERE Inactive = 0 ORDER BY OrderTypeName". No alias A is declared
        /// in this query, so columns in the condition are written without an A. prefix.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_GLOrderType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole source and builds one view_GLOrderType per row, keeping the DataTable's
        /// row order; an empty result gives an empty list, not null.
        /// </summary>
        public List<view_GLOrderType> GetListObject(string schema)
        {
            try
            {
                var tb = _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_GLOrderType]");
                List<view_GLOrderType> lst = new List<view_GLOrderType>();
                view_GLOrderType obj;

                foreach (DataRow row in tb.Rows)
                {
                    obj = new view_GLOrderType();

                    // DataRow's indexer returns DBNull.Value, not null, for a SQL NULL, so the
                    // second test is what skips empty columns. A column missing from the result
                    // makes the indexer throw ArgumentException instead.
                    if (row[@"Id"] != null && row[@"Id"] != DBNull.Value)
                    {
                        // This is a direct unbox, not a conversion: the column must hold a Guid,
                        // and any other stored type throws InvalidCastException.
                        obj.Id = (Guid)row[@"Id"];
                    }
                    if (row[@"OrderTypeCode"] != null && row[@"OrderTypeCode"] != DBNull.Value)
                    {
                        obj.OrderTypeCode = System.Convert.ToString(row[@"OrderTypeCode"]);
                    }
                    if (row[@"OrderTypeName"] != null && row[@"OrderTypeName"] != DBNull.Value)
                    {
                        obj.OrderTypeName = System.Convert.ToString(row[@"OrderTypeName"]);
                    }
                    if (row[@"IsFund"] != null && row[@"IsFund"] != DBNull.Value)
                    {
                        // Convert.ToBoolean turns a nonzero number into true and zero into false,
                        // and accepts the text "True" or "False"; any other text throws
                        // FormatException.
                        obj.IsFund = System.Convert.ToBoolean(row[@"IsFund"]);
                    }
                    if (row[@"LastUpdate"] != null && row[@"LastUpdate"] != DBNull.Value)
                    {
                        // A DateTime value passes straight through; a text value would be parsed
                        // using the current culture.
                        obj.LastUpdate = System.Convert.ToDateTime(row[@"LastUpdate"]);
                    }
                    if (row[@"UserUpdate"] != null && row[@"UserUpdate"] != DBNull.Value)
                    {
                        obj.UserUpdate = System.Convert.ToString(row[@"UserUpdate"]);
                    }
                    if (row[@"CreateDate"] != null && row[@"CreateDate"] != DBNull.Value)
                    {
                        obj.CreateDate = System.Convert.ToDateTime(row[@"CreateDate"]);
                    }
                    if (row[@"CreateUser"] != null && row[@"CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = System.Convert.ToString(row[@"CreateUser"]);
                    }
                    if (row[@"Inactive"] != null && row[@"Inactive"] != DBNull.Value)
                    {
                        obj.Inactive = System.Convert.ToBoolean(row[@"Inactive"]);
                    }
                    if (row[@"CreateFullName"] != null && row[@"CreateFullName"] != DBNull.Value)
                    {
                        obj.CreateFullName = System.Convert.ToString(row[@"CreateFullName"]);
                    }
                    if (row[@"UpdateFullName"] != null && row[@"UpdateFullName"] != DBNull.Value)
                    {
                        obj.UpdateFullName = System.Convert.ToString(row[@"UpdateFullName"]);
                    }

                    lst.Add(obj);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the unfiltered overload, but the source is aliased A and only
        /// A.* is selected. A condition can therefore join and filter on other tables while each
        /// row still holds exactly the eleven columns read below.
        /// </summary>
        public List<view_GLOrderType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var tb = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_GLOrderType] A " + condition, parameters);
                List<view_GLOrderType> lst = new List<view_GLOrderType>();
                view_GLOrderType obj;

                foreach (DataRow row in tb.Rows)
                {
                    obj = new view_GLOrderType();

                    if (row[@"Id"] != null && row[@"Id"] != DBNull.Value)
                    {
                        obj.Id = (Guid)row[@"Id"];
                    }
                    if (row[@"OrderTypeCode"] != null && row[@"OrderTypeCode"] != DBNull.Value)
                    {
                        obj.OrderTypeCode = System.Convert.ToString(row[@"OrderTypeCode"]);
                    }
                    if (row[@"OrderTypeName"] != null && row[@"OrderTypeName"] != DBNull.Value)
                    {
                        obj.OrderTypeName = System.Convert.ToString(row[@"OrderTypeName"]);
                    }
                    if (row[@"IsFund"] != null && row[@"IsFund"] != DBNull.Value)
                    {
                        obj.IsFund = System.Convert.ToBoolean(row[@"IsFund"]);
                    }
                    if (row[@"LastUpdate"] != null && row[@"LastUpdate"] != DBNull.Value)
                    {
                        obj.LastUpdate = System.Convert.ToDateTime(row[@"LastUpdate"]);
                    }
                    if (row[@"UserUpdate"] != null && row[@"UserUpdate"] != DBNull.Value)
                    {
                        obj.UserUpdate = System.Convert.ToString(row[@"UserUpdate"]);
                    }
                    if (row[@"CreateDate"] != null && row[@"CreateDate"] != DBNull.Value)
                    {
                        obj.CreateDate = System.Convert.ToDateTime(row[@"CreateDate"]);
                    }
                    if (row[@"CreateUser"] != null && row[@"CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = System.Convert.ToString(row[@"CreateUser"]);
                    }
                    if (row[@"Inactive"] != null && row[@"Inactive"] != DBNull.Value)
                    {
                        obj.Inactive = System.Convert.ToBoolean(row[@"Inactive"]);
                    }
                    if (row[@"CreateFullName"] != null && row[@"CreateFullName"] != DBNull.Value)
                    {
                        obj.CreateFullName = System.Convert.ToString(row[@"CreateFullName"]);
                    }
                    if (row[@"UpdateFullName"] != null && row[@"UpdateFullName"] != DBNull.Value)
                    {
                        obj.UpdateFullName = System.Convert.ToString(row[@"UpdateFullName"]);
                    }

                    lst.Add(obj);
                }

                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the columns listed in columns, for example "A.Id, A.OrderTypeCode", so the
        /// mapping goes through the ToList extension and not through the fixed per-column reads,
        /// which would throw on any column left out.
        /// </summary>
        public List<view_GLOrderType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Khong su dung sub query (de build lenh)
                DataTable tb;
                // A take of zero or below means no paging: the whole filtered result is fetched
                // and skip is ignored, so take 0 with skip 10 still returns every row. Any
                // positive take goes to GetDataRows with skip before take, so take 20 and skip 40
                // pass 40 and then 20.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tb = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_GLOrderType] A " + condition, parameters);
                }
                else
                {
                    tb = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[view_GLOrderType] A " + condition, skip, take, parameters);
                }

                return tb.ToList<view_GLOrderType>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row matches; otherwise only the first row is mapped. Unless the
        /// condition has an ORDER BY, the query sets no order, so which row comes first is left to
        /// the database.
        /// </summary>
        public view_GLOrderType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var tb = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_GLOrderType] A " + condition, parameters);
                if (tb.Rows.Count > 0)
                {
                    view_GLOrderType obj = new view_GLOrderType();

                    foreach (DataRow row in tb.Rows)
                    {
                        if (row[@"Id"] != null && row[@"Id"] != DBNull.Value)
                        {
                            obj.Id = (Guid)row[@"Id"];
                        }
                        if (row[@"OrderTypeCode"] != null && row[@"OrderTypeCode"] != DBNull.Value)
                        {
                            obj.OrderTypeCode = System.Convert.ToString(row[@"OrderTypeCode"]);
                        }
                        if (row[@"OrderTypeName"] != null && row[@"OrderTypeName"] != DBNull.Value)
                        {
                            obj.OrderTypeName = System.Convert.ToString(row[@"OrderTypeName"]);
                        }
                        if (row[@"IsFund"] != null && row[@"IsFund"] != DBNull.Value)
                        {
                            obj.IsFund = System.Convert.ToBoolean(row[@"IsFund"]);
                        }
                        if (row[@"LastUpdate"] != null && row[@"LastUpdate"] != DBNull.Value)
                        {
                            obj.LastUpdate = System.Convert.ToDateTime(row[@"LastUpdate"]);
                        }
                        if (row[@"UserUpdate"] != null && row[@"UserUpdate"] != DBNull.Value)
                        {
                            obj.UserUpdate = System.Convert.ToString(row[@"UserUpdate"]);
                        }
                        if (row[@"CreateDate"] != null && row[@"CreateDate"] != DBNull.Value)
                        {
                            obj.CreateDate = System.Convert.ToDateTime(row[@"CreateDate"]);
                        }
                        if (row[@"CreateUser"] != null && row[@"CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser = System.Convert.ToString(row[@"CreateUser"]);
                        }
                        if (row[@"Inactive"] != null && row[@"Inactive"] != DBNull.Value)
                        {
                            obj.Inactive = System.Convert.ToBoolean(row[@"Inactive"]);
                        }
                        if (row[@"CreateFullName"] != null && row[@"CreateFullName"] != DBNull.Value)
                        {
                            obj.CreateFullName = System.Convert.ToString(row[@"CreateFullName"]);
                        }
                        if (row[@"UpdateFullName"] != null && row[@"UpdateFullName"] != DBNull.Value)
                        {
                            obj.UpdateFullName = System.Convert.ToString(row[@"UpdateFullName"]);
                        }

                        // Leaves the loop after one pass, so further matching rows never overwrite
                        // the fields already set.
                        break;
                    }

                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object form of GetListObjectLimit, with no paging. The caller's columns are
        /// selected, and the ToObject extension is called only when at least one row came back;
        /// zero rows give null.
        /// </summary>
        public view_GLOrderType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Khong su dung sub query (de build lenh)
                var tb = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_GLOrderType] A " + condition, parameters);
                if (tb.Rows.Count > 0)
                {
                    return tb.ToObject<view_GLOrderType>();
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
