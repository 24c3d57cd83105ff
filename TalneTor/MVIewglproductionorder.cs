/*
 * Reads rows of [view_GLProductionOrder] under a schema the caller names, through the injected
 * IDataContext, and returns a DataTable, a list of view_GLProductionOrder objects or one object.
 * Each query text joins the schema, the fixed source name and an optional caller-written
 * condition, and parameters go unchanged to the data context. The two GetListObject overloads and
 * GetObject copy twenty-five columns by hand with the same per-column DBNull test. The Limit
 * methods select caller-chosen columns and hand the mapping to the ToList and ToObject extensions.
 * The hand mappings unbox the two key columns strictly and use Convert calls for the rest, so the
 * stored column types decide which reads can throw.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MVIewglproductionorder : IVIewglproductionorder
    {
        /// <summary>
        /// The only state in the class, set by the constructor and used by every query; no method
        /// depends on another having run first.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Keeps the given context without checks; all queries below go through it.
        /// </summary>
        public MVIewglproductionorder(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole source with all columns, unfiltered and unordered; the schema text is
        /// inserted as given.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_GLProductionOrder]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the source name after one space, so it supplies its own WHERE or
        /// ORDER BY keyword. No alias is declared in this query, so columns in the condition take
        /// no A. prefix.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_GLProductionOrder] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches every row and builds one view_GLProductionOrder per row in DataTable order; no
        /// rows give an empty list rather than null.
        /// </summary>
        public List<view_GLProductionOrder> GetListObject(string schema)
        {
            try
            {
                // SELECT * with no alias; the mapping below reads each column by name, so the
                // order of columns in the source does not matter, but every one of the twenty-five
                // names must be present.
                var tb = _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_GLProductionOrder]");
                List<view_GLProductionOrder> lst = new List<view_GLProductionOrder>();
                view_GLProductionOrder obj;

                foreach (DataRow row in tb.Rows)
                {
                    obj = new view_GLProductionOrder();

                    // The indexer gives DBNull.Value, not null, for a SQL NULL, so the second test
                    // is what skips an empty column and leaves that field at its initial value. A
                    // column absent from the result throws ArgumentException from the indexer.
                    if (row[@"OrderId"] != null && row[@"OrderId"] != DBNull.Value)
                    {
                        // Unboxing to long needs the column to arrive as Int64; an int or decimal
                        // column throws InvalidCastException here instead of being widened.
                        obj.OrderId = (long)row[@"OrderId"];
                    }
                    if (row[@"FK_GLOrder"] != null && row[@"FK_GLOrder"] != DBNull.Value)
                    {
                        // The same strict unbox applies here, so FK_GLOrder must come back as a
                        // Guid.
                        obj.FK_GLOrder = (Guid)row[@"FK_GLOrder"];
                    }
                    if (row[@"ProductName"] != null && row[@"ProductName"] != DBNull.Value)
                    {
                        obj.ProductName = System.Convert.ToString(row[@"ProductName"]);
                    }
                    if (row[@"TargetQuantity"] != null && row[@"TargetQuantity"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts other numeric types but rounds a fraction to the
                        // nearest even whole number, so 2.5 becomes 2 and 3.5 becomes 4. A value
                        // outside the Int32 range throws OverflowException.
                        obj.TargetQuantity = System.Convert.ToInt32(row[@"TargetQuantity"]);
                    }
                    if (row[@"StartTime"] != null && row[@"StartTime"] != DBNull.Value)
                    {
                        // A DateTime passes through unchanged; only a text value would be parsed,
                        // using the current culture.
                        obj.StartTime = System.Convert.ToDateTime(row[@"StartTime"]);
                    }
                    if (row[@"EndTime"] != null && row[@"EndTime"] != DBNull.Value)
                    {
                        obj.EndTime = System.Convert.ToDateTime(row[@"EndTime"]);
                    }
                    if (row[@"CustomerName"] != null && row[@"CustomerName"] != DBNull.Value)
                    {
                        obj.CustomerName = System.Convert.ToString(row[@"CustomerName"]);
                    }
                    if (row[@"Note"] != null && row[@"Note"] != DBNull.Value)
                    {
                        obj.Note = System.Convert.ToString(row[@"Note"]);
                    }
                    if (row[@"CreatedAt"] != null && row[@"CreatedAt"] != DBNull.Value)
                    {
                        obj.CreatedAt = System.Convert.ToDateTime(row[@"CreatedAt"]);
                    }
                    if (row[@"FK_OrderStatus"] != null && row[@"FK_OrderStatus"] != DBNull.Value)
                    {
                        // Read with Convert.ToInt32 like the other integer columns, so a wider
                        // numeric status value is rounded or overflows as described for
                        // TargetQuantity.
                        obj.FK_OrderStatus = System.Convert.ToInt32(row[@"FK_OrderStatus"]);
                    }
                    if (row[@"SoPi"] != null && row[@"SoPi"] != DBNull.Value)
                    {
                        obj.SoPi = System.Convert.ToString(row[@"SoPi"]);
                    }
                    if (row[@"OrderStatusName"] != null && row[@"OrderStatusName"] != DBNull.Value)
                    {
                        obj.OrderStatusName = System.Convert.ToString(row[@"OrderStatusName"]);
                    }
                    if (row[@"TextColor"] != null && row[@"TextColor"] != DBNull.Value)
                    {
                        obj.TextColor = System.Convert.ToString(row[@"TextColor"]);
                    }
                    if (row[@"DeviceName"] != null && row[@"DeviceName"] != DBNull.Value)
                    {
                        obj.DeviceName = System.Convert.ToString(row[@"DeviceName"]);
                    }
                    if (row[@"TradeMark"] != null && row[@"TradeMark"] != DBNull.Value)
                    {
                        obj.TradeMark = System.Convert.ToString(row[@"TradeMark"]);
                    }
                    if (row[@"FK_ProductCategory"] != null && row[@"FK_ProductCategory"] != DBNull.Value)
                    {
                        obj.FK_ProductCategory = System.Convert.ToInt32(row[@"FK_ProductCategory"]);
                    }
                    if (row[@"ContainerQuantity"] != null && row[@"ContainerQuantity"] != DBNull.Value)
                    {
                        // Convert.ToDecimal keeps a decimal column exact; text is parsed with the
                        // current culture and throws FormatException if it is not a number.
                        obj.ContainerQuantity = System.Convert.ToDecimal(row[@"ContainerQuantity"]);
                    }
                    if (row[@"Price"] != null && row[@"Price"] != DBNull.Value)
                    {
                        obj.Price = System.Convert.ToDecimal(row[@"Price"]);
                    }
                    if (row[@"TotalPrice"] != null && row[@"TotalPrice"] != DBNull.Value)
                    {
                        // TotalPrice is copied as stored; nothing here recomputes it from Price or
                        // any quantity.
                        obj.TotalPrice = System.Convert.ToDecimal(row[@"TotalPrice"]);
                    }
                    if (row[@"CatergoryName"] != null && row[@"CatergoryName"] != DBNull.Value)
                    {
                        // The column name is looked up exactly as spelled, so it must match the
                        // source column's spelling character for character.
                        obj.CatergoryName = System.Convert.ToString(row[@"CatergoryName"]);
                    }
                    if (row[@"Packaging"] != null && row[@"Packaging"] != DBNull.Value)
                    {
                        obj.Packaging = System.Convert.ToString(row[@"Packaging"]);
                    }
                    if (row[@"Volume"] != null && row[@"Volume"] != DBNull.Value)
                    {
                        // Volume and Cases are kept as text, while Specifications and
                        // QuantityOfCont go through Convert.ToDecimal, so only those two fail on
                        // non-numeric stored text.
                        obj.Volume = System.Convert.ToString(row[@"Volume"]);
                    }
                    if (row[@"Specifications"] != null && row[@"Specifications"] != DBNull.Value)
                    {
                        obj.Specifications = System.Convert.ToDecimal(row[@"Specifications"]);
                    }
                    if (row[@"Cases"] != null && row[@"Cases"] != DBNull.Value)
                    {
                        obj.Cases = System.Convert.ToString(row[@"Cases"]);
                    }
                    if (row[@"QuantityOfCont"] != null && row[@"QuantityOfCont"] != DBNull.Value)
                    {
                        obj.QuantityOfCont = System.Convert.ToDecimal(row[@"QuantityOfCont"]);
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
        /// Selects A.* from the aliased source, so the condition may join other tables and filter
        /// on their columns, while each row still holds only the source's own columns that the
        /// mapping reads.
        /// </summary>
        public List<view_GLProductionOrder> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var tb = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_GLProductionOrder] A " + condition, parameters);
                List<view_GLProductionOrder> lst = new List<view_GLProductionOrder>();
                view_GLProductionOrder obj;

                foreach (DataRow row in tb.Rows)
                {
                    obj = new view_GLProductionOrder();

                    // The null handling and the strict long and Guid unboxing match the unfiltered
                    // overload and GetObject; a column added to one of these three mappings has to
                    // be added to all three.
                    if (row[@"OrderId"] != null && row[@"OrderId"] != DBNull.Value)
                    {
                        obj.OrderId = (long)row[@"OrderId"];
                    }
                    if (row[@"FK_GLOrder"] != null && row[@"FK_GLOrder"] != DBNull.Value)
                    {
                        obj.FK_GLOrder = (Guid)row[@"FK_GLOrder"];
                    }
                    if (row[@"ProductName"] != null && row[@"ProductName"] != DBNull.Value)
                    {
                        obj.ProductName = System.Convert.ToString(row[@"ProductName"]);
                    }
                    if (row[@"TargetQuantity"] != null && row[@"TargetQuantity"] != DBNull.Value)
                    {
                        obj.TargetQuantity = System.Convert.ToInt32(row[@"TargetQuantity"]);
                    }
                    if (row[@"StartTime"] != null && row[@"StartTime"] != DBNull.Value)
                    {
                        obj.StartTime = System.Convert.ToDateTime(row[@"StartTime"]);
                    }
                    if (row[@"EndTime"] != null && row[@"EndTime"] != DBNull.Value)
                    {
                        obj.EndTime = System.Convert.ToDateTime(row[@"EndTime"]);
                    }
                    if (row[@"CustomerName"] != null && row[@"CustomerName"] != DBNull.Value)
                    {
                        obj.CustomerName = System.Convert.ToString(row[@"CustomerName"]);
                    }
                    if (row[@"Note"] != null && row[@"Note"] != DBNull.Value)
                    {
                        obj.Note = System.Convert.ToString(row[@"Note"]);
                    }
                    if (row[@"CreatedAt"] != null && row[@"CreatedAt"] != DBNull.Value)
                    {
                        obj.CreatedAt = System.Convert.ToDateTime(row[@"CreatedAt"]);
                    }
                    if (row[@"FK_OrderStatus"] != null && row[@"FK_OrderStatus"] != DBNull.Value)
                    {
                        obj.FK_OrderStatus = System.Convert.ToInt32(row[@"FK_OrderStatus"]);
                    }
                    if (row[@"SoPi"] != null && row[@"SoPi"] != DBNull.Value)
                    {
                        obj.SoPi = System.Convert.ToString(row[@"SoPi"]);
                    }
                    if (row[@"OrderStatusName"] != null && row[@"OrderStatusName"] != DBNull.Value)
                    {
                        obj.OrderStatusName = System.Convert.ToString(row[@"OrderStatusName"]);
                    }
                    if (row[@"TextColor"] != null && row[@"TextColor"] != DBNull.Value)
                    {
                        obj.TextColor = System.Convert.ToString(row[@"TextColor"]);
                    }
                    if (row[@"DeviceName"] != null && row[@"DeviceName"] != DBNull.Value)
                    {
                        obj.DeviceName = System.Convert.ToString(row[@"DeviceName"]);
                    }
                    if (row[@"TradeMark"] != null && row[@"TradeMark"] != DBNull.Value)
                    {
                        obj.TradeMark = System.Convert.ToString(row[@"TradeMark"]);
                    }
                    if (row[@"FK_ProductCategory"] != null && row[@"FK_ProductCategory"] != DBNull.Value)
                    {
                        obj.FK_ProductCategory = System.Convert.ToInt32(row[@"FK_ProductCategory"]);
                    }
                    if (row[@"ContainerQuantity"] != null && row[@"ContainerQuantity"] != DBNull.Value)
                    {
                        obj.ContainerQuantity = System.Convert.ToDecimal(row[@"ContainerQuantity"]);
                    }
                    if (row[@"Price"] != null && row[@"Price"] != DBNull.Value)
                    {
                        obj.Price = System.Convert.ToDecimal(row[@"Price"]);
                    }
                    if (row[@"TotalPrice"] != null && row[@"TotalPrice"] != DBNull.Value)
                    {
                        obj.TotalPrice = System.Convert.ToDecimal(row[@"TotalPrice"]);
                    }
                    if (row[@"CatergoryName"] != null && row[@"CatergoryName"] != DBNull.Value)
                    {
                        obj.CatergoryName = System.Convert.ToString(row[@"CatergoryName"]);
                    }
                    if (row[@"Packaging"] != null && row[@"Packaging"] != DBNull.Value)
                    {
                        obj.Packaging = System.Convert.ToString(row[@"Packaging"]);
                    }
                    if (row[@"Volume"] != null && row[@"Volume"] != DBNull.Value)
                    {
                        obj.Volume = System.Convert.ToString(row[@"Volume"]);
                    }
                    if (row[@"Specifications"] != null && row[@"Specifications"] != DBNull.Value)
                    {
                        obj.Specifications = System.Convert.ToDecimal(row[@"Specifications"]);
                    }
                    if (row[@"Cases"] != null && row[@"Cases"] != DBNull.Value)
                    {
                        obj.Cases = System.Convert.ToString(row[@"Cases"]);
                    }
                    if (row[@"QuantityOfCont"] != null && row[@"QuantityOfCont"] != DBNull.Value)
                    {
                        obj.QuantityOfCont = System.Convert.ToDecimal(row[@"QuantityOfCont"]);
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
        /// Pages only when take is positive; a take of zero or below fetches the whole filtered
        /// result and ignores skip. For take 50 and skip 100 the call becomes GetDataRows(sql, 100,
        /// 50, parameters).
        /// </summary>
        public List<view_GLProductionOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Khong su dung sub query (de build lenh)
                DataTable tb;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tb = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrder] A " + condition, parameters);
                }
                else
                {
                    tb = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrder] A " + condition, skip, take, parameters);
                }

                // The mapping is left to the ToList extension because the selected columns follow
                // the caller's columns text, and the fixed per-column reads would throw on any
                // column that was not selected.
                return tb.ToList<view_GLProductionOrder>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when nothing matches, else one object built from the first row. The query
        /// adds no order of its own, so the condition should pin the row with a key or an ORDER BY.
        /// </summary>
        public view_GLProductionOrder GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var tb = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_GLProductionOrder] A " + condition, parameters);
                if (tb.Rows.Count > 0)
                {
                    view_GLProductionOrder obj = new view_GLProductionOrder();

                    // Because of the break at its end, the loop body runs at most once and so
                    // reads only the first row.
                    foreach (DataRow row in tb.Rows)
                    {
                        if (row[@"OrderId"] != null && row[@"OrderId"] != DBNull.Value)
                        {
                            obj.OrderId = (long)row[@"OrderId"];
                        }
                        if (row[@"FK_GLOrder"] != null && row[@"FK_GLOrder"] != DBNull.Value)
                        {
                            obj.FK_GLOrder = (Guid)row[@"FK_GLOrder"];
                        }
                        if (row[@"ProductName"] != null && row[@"ProductName"] != DBNull.Value)
                        {
                            obj.ProductName = System.Convert.ToString(row[@"ProductName"]);
                        }
                        if (row[@"TargetQuantity"] != null && row[@"TargetQuantity"] != DBNull.Value)
                        {
                            obj.TargetQuantity = System.Convert.ToInt32(row[@"TargetQuantity"]);
                        }
                        if (row[@"StartTime"] != null && row[@"StartTime"] != DBNull.Value)
                        {
                            obj.StartTime = System.Convert.ToDateTime(row[@"StartTime"]);
                        }
                        if (row[@"EndTime"] != null && row[@"EndTime"] != DBNull.Value)
                        {
                            obj.EndTime = System.Convert.ToDateTime(row[@"EndTime"]);
                        }
                        if (row[@"CustomerName"] != null && row[@"CustomerName"] != DBNull.Value)
                        {
                            obj.CustomerName = System.Convert.ToString(row[@"CustomerName"]);
                        }
                        if (row[@"Note"] != null && row[@"Note"] != DBNull.Value)
                        {
                            obj.Note = System.Convert.ToString(row[@"Note"]);
                        }
                        if (row[@"CreatedAt"] != null && row[@"CreatedAt"] != DBNull.Value)
                        {
                            obj.CreatedAt = System.Convert.ToDateTime(row[@"CreatedAt"]);
                        }
                        if (row[@"FK_OrderStatus"] != null && row[@"FK_OrderStatus"] != DBNull.Value)
                        {
                            obj.FK_OrderStatus = System.Convert.ToInt32(row[@"FK_OrderStatus"]);
                        }
                        if (row[@"SoPi"] != null && row[@"SoPi"] != DBNull.Value)
                        {
                            obj.SoPi = System.Convert.ToString(row[@"SoPi"]);
                        }
                        if (row[@"OrderStatusName"] != null && row[@"OrderStatusName"] != DBNull.Value)
                        {
                            obj.OrderStatusName = System.Convert.ToString(row[@"OrderStatusName"]);
                        }
                        if (row[@"TextColor"] != null && row[@"TextColor"] != DBNull.Value)
                        {
                            obj.TextColor = System.Convert.ToString(row[@"TextColor"]);
                        }
                        if (row[@"DeviceName"] != null && row[@"DeviceName"] != DBNull.Value)
                        {
                            obj.DeviceName = System.Convert.ToString(row[@"DeviceName"]);
                        }
                        if (row[@"TradeMark"] != null && row[@"TradeMark"] != DBNull.Value)
                        {
                            obj.TradeMark = System.Convert.ToString(row[@"TradeMark"]);
                        }
                        if (row[@"FK_ProductCategory"] != null && row[@"FK_ProductCategory"] != DBNull.Value)
                        {
                            obj.FK_ProductCategory = System.Convert.ToInt32(row[@"FK_ProductCategory"]);
                        }
                        if (row[@"ContainerQuantity"] != null && row[@"ContainerQuantity"] != DBNull.Value)
                        {
                            obj.ContainerQuantity = System.Convert.ToDecimal(row[@"ContainerQuantity"]);
                        }
                        if (row[@"Price"] != null && row[@"Price"] != DBNull.Value)
                        {
                            obj.Price = System.Convert.ToDecimal(row[@"Price"]);
                        }
                        if (row[@"TotalPrice"] != null && row[@"TotalPrice"] != DBNull.Value)
                        {
                            obj.TotalPrice = System.Convert.ToDecimal(row[@"TotalPrice"]);
                        }
                        if (row[@"CatergoryName"] != null && row[@"CatergoryName"] != DBNull.Value)
                        {
                            obj.CatergoryName = System.Convert.ToString(row[@"CatergoryName"]);
                        }
                        if (row[@"Packaging"] != null && row[@"Packaging"] != DBNull.Value)
                        {
                            obj.Packaging = System.Convert.ToString(row[@"Packaging"]);
                        }
                        if (row[@"Volume"] != null && row[@"Volume"] != DBNull.Value)
                        {
                            obj.Volume = System.Convert.ToString(row[@"Volume"]);
                        }
                        if (row[@"Specifications"] != null && row[@"Specifications"] != DBNull.Value)
                        {
                            obj.Specifications = System.Convert.ToDecimal(row[@"Specifications"]);
                        }
                        if (row[@"Cases"] != null && row[@"Cases"] != DBNull.Value)
                        {
                            obj.Cases = System.Convert.ToString(row[@"Cases"]);
                        }
                        if (row[@"QuantityOfCont"] != null && row[@"QuantityOfCont"] != DBNull.Value)
                        {
                            obj.QuantityOfCont = System.Convert.ToDecimal(row[@"QuantityOfCont"]);
                        }

                        // Ends after the first row, so later matching rows never overwrite these
                        // fields.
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
        /// Selects the caller's columns and lets the ToObject extension build the result; the same
        /// no-subquery query shape as GetListObjectLimit, without paging.
        /// </summary>
        public view_GLProductionOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Khong su dung sub query (de build lenh)
                var tb = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_GLProductionOrder] A " + condition, parameters);
                // An empty result returns null before the extension is called, so ToObject is
                // never handed an empty table from here.
                if (tb.Rows.Count > 0)
                {
                    return tb.ToObject<view_GLProductionOrder>();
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
