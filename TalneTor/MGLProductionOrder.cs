/*
 * Reads and writes rows of the GLProductionOrder table for a caller-chosen schema, using only the
 * injected IDataContext to run SQL text. Every query is built by joining the schema name, the
 * bracketed table name and, for the condition overloads, a caller-written SQL tail, while values
 * travel as alternating name and value arguments. Read methods take one of three paths: they
 * return the raw DataTable, copy each row field by field into GLProductionOrder objects with null
 * and DBNull checks, or hand a column-limited table to the ToList and ToObject extension methods.
 * Write methods insert, update and delete single entities, and the All variants call the
 * single-entity method once per list item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IGLproductionorder over one table and holds no state besides the data context, so
    /// every call issues its own command and nothing is cached between calls.
    /// </summary>
    public class MGLproductionorder : IGLproductionorder
    {
        /// <summary>
        /// Set once by the constructor and used by every method. A null context is not checked
        /// here, so the first call would fail with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The constructor only stores the context it is given. All database work happens later,
        /// one command per method call.
        /// </summary>
        public MGLproductionorder(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table as an unconverted DataTable. schema is
        /// inserted as raw SQL text, so passing "dbo" yields SELECT * FROM dbo.[GLProductionOrder].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrder]");
            }
            catch
            {
                // The bare throw rethrows the same exception with its stack trace, so this
                // try/catch behaves as if it were absent. The other try blocks follow the same
                // pattern, except the one in InsertReturnAutonumber.
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is declared in this query, so unlike the other condition overloads the
                // condition cannot refer to A.columns.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrder] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and copies each row into a new GLProductionOrder. A column read as
        /// null or DBNull is skipped, so that property keeps whatever value a fresh
        /// GLProductionOrder has.
        /// </summary>
        public List<GLProductionOrder> GetListObject(string schema)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrder]");
                // Starts empty, so a table with no rows gives an empty list rather than null.
                List<GLProductionOrder> resutl = new List<GLProductionOrder>();

                GLProductionOrder entGLProductionOrder;
                foreach (DataRow row in dt.Rows)
                {
                    // A new entity is needed for each row. Reusing one instance would make every
                    // list entry the same object, holding the last row's values.
                    entGLProductionOrder = new GLProductionOrder();

                    // The DataRow indexer throws if the column is missing, so the query must
                    // return OrderId. The direct (Int64) cast unboxes, so the column must arrive
                    // as a 64-bit integer, unlike the Convert calls below, which accept other
                    // numeric types.
                    if (row["OrderId"] != null && row["OrderId"] != DBNull.Value)
                        entGLProductionOrder.OrderId = (Int64)row["OrderId"];

                    // (Guid) is also an unboxing cast, so FK_GLOrder must come back as a Guid
                    // value. A string form of the same identifier would throw
                    // InvalidCastException.
                    if (row["FK_GLOrder"] != null && row["FK_GLOrder"] != DBNull.Value)
                        entGLProductionOrder.FK_GLOrder = (Guid)row["FK_GLOrder"];

                    if (row["ProductName"] != null && row["ProductName"] != DBNull.Value)
                        entGLProductionOrder.ProductName = Convert.ToString(row["ProductName"]);

                    // Convert.ToInt32 accepts other numeric types and integer text. It rounds
                    // fractional values to the nearest even integer (2.5 becomes 2, 3.5 becomes 4)
                    // and throws OverflowException outside the Int32 range.
                    if (row["TargetQuantity"] != null && row["TargetQuantity"] != DBNull.Value)
                        entGLProductionOrder.TargetQuantity = Convert.ToInt32(row["TargetQuantity"]);

                    // Convert.ToDateTime passes DateTime values through unchanged but parses text
                    // using the current culture, so a text-typed column's result depends on the
                    // thread culture.
                    if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                        entGLProductionOrder.StartTime = Convert.ToDateTime(row["StartTime"]);

                    if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                        entGLProductionOrder.EndTime = Convert.ToDateTime(row["EndTime"]);

                    if (row["CustomerName"] != null && row["CustomerName"] != DBNull.Value)
                        entGLProductionOrder.CustomerName = Convert.ToString(row["CustomerName"]);

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        entGLProductionOrder.Note = Convert.ToString(row["Note"]);

                    if (row["CreatedAt"] != null && row["CreatedAt"] != DBNull.Value)
                        entGLProductionOrder.CreatedAt = Convert.ToDateTime(row["CreatedAt"]);

                    if (row["FK_OrderStatus"] != null && row["FK_OrderStatus"] != DBNull.Value)
                        entGLProductionOrder.FK_OrderStatus = Convert.ToInt32(row["FK_OrderStatus"]);

                    if (row["TradeMark"] != null && row["TradeMark"] != DBNull.Value)
                        entGLProductionOrder.TradeMark = Convert.ToString(row["TradeMark"]);

                    if (row["FK_ProductCategory"] != null && row["FK_ProductCategory"] != DBNull.Value)
                        entGLProductionOrder.FK_ProductCategory = Convert.ToInt32(row["FK_ProductCategory"]);

                    // Convert.ToDecimal also accepts integer and floating values. The later Price,
                    // TotalPrice, Specifications and QuantityOfCont lines convert the same way.
                    if (row["ContainerQuantity"] != null && row["ContainerQuantity"] != DBNull.Value)
                        entGLProductionOrder.ContainerQuantity = Convert.ToDecimal(row["ContainerQuantity"]);

                    if (row["Price"] != null && row["Price"] != DBNull.Value)
                        entGLProductionOrder.Price = Convert.ToDecimal(row["Price"]);

                    if (row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value)
                        entGLProductionOrder.TotalPrice = Convert.ToDecimal(row["TotalPrice"]);

                    // Packaging, Volume and Cases are kept as text with Convert.ToString, so
                    // numeric-looking data in them is never parsed.
                    if (row["Packaging"] != null && row["Packaging"] != DBNull.Value)
                        entGLProductionOrder.Packaging = Convert.ToString(row["Packaging"]);

                    if (row["Volume"] != null && row["Volume"] != DBNull.Value)
                        entGLProductionOrder.Volume = Convert.ToString(row["Volume"]);

                    if (row["Specifications"] != null && row["Specifications"] != DBNull.Value)
                        entGLProductionOrder.Specifications = Convert.ToDecimal(row["Specifications"]);

                    if (row["Cases"] != null && row["Cases"] != DBNull.Value)
                        entGLProductionOrder.Cases = Convert.ToString(row["Cases"]);

                    if (row["QuantityOfCont"] != null && row["QuantityOfCont"] != DBNull.Value)
                        entGLProductionOrder.QuantityOfCont = Convert.ToDecimal(row["QuantityOfCont"]);


                    // Rows are appended in the order the DataTable holds them. No ORDER BY is
                    // issued, so that order is whatever the database returns.
                    resutl.Add(entGLProductionOrder);
                }

                return resutl;
            }
            catch
            {
                throw;
            }
        }

        public List<GLProductionOrder> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* keeps the selected columns to this table's own even when condition adds a
                // JOIN. That keeps the column names the copy loop indexes unambiguous.
                System.Data.DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLProductionOrder] A " + condition, parameters);
                // An empty result gives an empty list here too, never null.
                List<GLProductionOrder> resutl = new List<GLProductionOrder>();

                GLProductionOrder entGLProductionOrder;
                foreach (DataRow row in dt.Rows)
                {
                    // One new entity per row, for the same reason as in the overload above.
                    entGLProductionOrder = new GLProductionOrder();

                    if (row["OrderId"] != null && row["OrderId"] != DBNull.Value)
                        entGLProductionOrder.OrderId = (Int64)row["OrderId"];

                    if (row["FK_GLOrder"] != null && row["FK_GLOrder"] != DBNull.Value)
                        entGLProductionOrder.FK_GLOrder = (Guid)row["FK_GLOrder"];

                    if (row["ProductName"] != null && row["ProductName"] != DBNull.Value)
                        entGLProductionOrder.ProductName = Convert.ToString(row["ProductName"]);

                    if (row["TargetQuantity"] != null && row["TargetQuantity"] != DBNull.Value)
                        entGLProductionOrder.TargetQuantity = Convert.ToInt32(row["TargetQuantity"]);

                    if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                        entGLProductionOrder.StartTime = Convert.ToDateTime(row["StartTime"]);

                    if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                        entGLProductionOrder.EndTime = Convert.ToDateTime(row["EndTime"]);

                    if (row["CustomerName"] != null && row["CustomerName"] != DBNull.Value)
                        entGLProductionOrder.CustomerName = Convert.ToString(row["CustomerName"]);

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        entGLProductionOrder.Note = Convert.ToString(row["Note"]);

                    if (row["CreatedAt"] != null && row["CreatedAt"] != DBNull.Value)
                        entGLProductionOrder.CreatedAt = Convert.ToDateTime(row["CreatedAt"]);

                    if (row["FK_OrderStatus"] != null && row["FK_OrderStatus"] != DBNull.Value)
                        entGLProductionOrder.FK_OrderStatus = Convert.ToInt32(row["FK_OrderStatus"]);

                    if (row["TradeMark"] != null && row["TradeMark"] != DBNull.Value)
                        entGLProductionOrder.TradeMark = Convert.ToString(row["TradeMark"]);

                    if (row["FK_ProductCategory"] != null && row["FK_ProductCategory"] != DBNull.Value)
                        entGLProductionOrder.FK_ProductCategory = Convert.ToInt32(row["FK_ProductCategory"]);

                    if (row["ContainerQuantity"] != null && row["ContainerQuantity"] != DBNull.Value)
                        entGLProductionOrder.ContainerQuantity = Convert.ToDecimal(row["ContainerQuantity"]);

                    if (row["Price"] != null && row["Price"] != DBNull.Value)
                        entGLProductionOrder.Price = Convert.ToDecimal(row["Price"]);

                    if (row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value)
                        entGLProductionOrder.TotalPrice = Convert.ToDecimal(row["TotalPrice"]);

                    if (row["Packaging"] != null && row["Packaging"] != DBNull.Value)
                        entGLProductionOrder.Packaging = Convert.ToString(row["Packaging"]);

                    if (row["Volume"] != null && row["Volume"] != DBNull.Value)
                        entGLProductionOrder.Volume = Convert.ToString(row["Volume"]);

                    if (row["Specifications"] != null && row["Specifications"] != DBNull.Value)
                        entGLProductionOrder.Specifications = Convert.ToDecimal(row["Specifications"]);

                    if (row["Cases"] != null && row["Cases"] != DBNull.Value)
                        entGLProductionOrder.Cases = Convert.ToString(row["Cases"]);

                    if (row["QuantityOfCont"] != null && row["QuantityOfCont"] != DBNull.Value)
                        entGLProductionOrder.QuantityOfCont = Convert.ToDecimal(row["QuantityOfCont"]);


                    // Each row's entity is added after all of its fields have been copied, so the
                    // list never holds a half-filled object.
                    resutl.Add(entGLProductionOrder);
                }


                return resutl;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the caller-listed columns, given as raw SQL such as "A.OrderId,
        /// A.ProductName", and leaves mapping the table to objects to the ToList extension.
        /// </summary>
        public List<GLProductionOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // A take at or below zero means no paging: the plain query runs and skip is
                // ignored. For example, take=0 with skip=10 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrder] A " + condition, parameters);
                }
                else
                {
                    // With a positive take, skip and take are handed to GetDataRows. For example,
                    // take=20 with skip=40 passes 40 and 20, and the paging itself is left to that
                    // method.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrder] A " + condition, skip, take, parameters);
                }

                // Both branches feed the same conversion, so paged and unpaged calls give results
                // of the same shape.
                return dt.ToList<GLProductionOrder>();
            }
            catch
            {
                throw;
            }
        }

        public GLProductionOrder GetObject(string schema, Int64 OrderId)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrder] where OrderId=@OrderId", "@OrderId", OrderId);
                // The entity is created only when a row exists. This is what lets the method
                // return null for a missing key instead of an empty object.
                if (dt.Rows.Count > 0)
                {
                    GLProductionOrder entGLProductionOrder = new GLProductionOrder();
                    // The break after the copy means only the first row is used. If several rows
                    // matched, only the first in table order would be returned.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["OrderId"] != null && row["OrderId"] != DBNull.Value)
                            entGLProductionOrder.OrderId = (Int64)row["OrderId"];

                        if (row["FK_GLOrder"] != null && row["FK_GLOrder"] != DBNull.Value)
                            entGLProductionOrder.FK_GLOrder = (Guid)row["FK_GLOrder"];

                        if (row["ProductName"] != null && row["ProductName"] != DBNull.Value)
                            entGLProductionOrder.ProductName = Convert.ToString(row["ProductName"]);

                        if (row["TargetQuantity"] != null && row["TargetQuantity"] != DBNull.Value)
                            entGLProductionOrder.TargetQuantity = Convert.ToInt32(row["TargetQuantity"]);

                        if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                            entGLProductionOrder.StartTime = Convert.ToDateTime(row["StartTime"]);

                        if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                            entGLProductionOrder.EndTime = Convert.ToDateTime(row["EndTime"]);

                        if (row["CustomerName"] != null && row["CustomerName"] != DBNull.Value)
                            entGLProductionOrder.CustomerName = Convert.ToString(row["CustomerName"]);

                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            entGLProductionOrder.Note = Convert.ToString(row["Note"]);

                        if (row["CreatedAt"] != null && row["CreatedAt"] != DBNull.Value)
                            entGLProductionOrder.CreatedAt = Convert.ToDateTime(row["CreatedAt"]);

                        if (row["FK_OrderStatus"] != null && row["FK_OrderStatus"] != DBNull.Value)
                            entGLProductionOrder.FK_OrderStatus = Convert.ToInt32(row["FK_OrderStatus"]);

                        if (row["TradeMark"] != null && row["TradeMark"] != DBNull.Value)
                            entGLProductionOrder.TradeMark = Convert.ToString(row["TradeMark"]);

                        if (row["FK_ProductCategory"] != null && row["FK_ProductCategory"] != DBNull.Value)
                            entGLProductionOrder.FK_ProductCategory = Convert.ToInt32(row["FK_ProductCategory"]);

                        if (row["ContainerQuantity"] != null && row["ContainerQuantity"] != DBNull.Value)
                            entGLProductionOrder.ContainerQuantity = Convert.ToDecimal(row["ContainerQuantity"]);

                        if (row["Price"] != null && row["Price"] != DBNull.Value)
                            entGLProductionOrder.Price = Convert.ToDecimal(row["Price"]);

                        if (row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value)
                            entGLProductionOrder.TotalPrice = Convert.ToDecimal(row["TotalPrice"]);

                        if (row["Packaging"] != null && row["Packaging"] != DBNull.Value)
                            entGLProductionOrder.Packaging = Convert.ToString(row["Packaging"]);

                        if (row["Volume"] != null && row["Volume"] != DBNull.Value)
                            entGLProductionOrder.Volume = Convert.ToString(row["Volume"]);

                        if (row["Specifications"] != null && row["Specifications"] != DBNull.Value)
                            entGLProductionOrder.Specifications = Convert.ToDecimal(row["Specifications"]);

                        if (row["Cases"] != null && row["Cases"] != DBNull.Value)
                            entGLProductionOrder.Cases = Convert.ToString(row["Cases"]);

                        if (row["QuantityOfCont"] != null && row["QuantityOfCont"] != DBNull.Value)
                            entGLProductionOrder.QuantityOfCont = Convert.ToDecimal(row["QuantityOfCont"]);


                        break;
                    }

                    return entGLProductionOrder;
                }
                // Reached only when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        public GLProductionOrder GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* again restricts the columns to this table's own, so a JOIN in condition does
                // not add columns the copy below would index.
                System.Data.DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLProductionOrder] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    GLProductionOrder entGLProductionOrder = new GLProductionOrder();
                    // The break makes this copy the first row only. Add an ORDER BY to condition
                    // when the choice of row matters.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["OrderId"] != null && row["OrderId"] != DBNull.Value)
                            entGLProductionOrder.OrderId = (Int64)row["OrderId"];

                        if (row["FK_GLOrder"] != null && row["FK_GLOrder"] != DBNull.Value)
                            entGLProductionOrder.FK_GLOrder = (Guid)row["FK_GLOrder"];

                        if (row["ProductName"] != null && row["ProductName"] != DBNull.Value)
                            entGLProductionOrder.ProductName = Convert.ToString(row["ProductName"]);

                        if (row["TargetQuantity"] != null && row["TargetQuantity"] != DBNull.Value)
                            entGLProductionOrder.TargetQuantity = Convert.ToInt32(row["TargetQuantity"]);

                        if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                            entGLProductionOrder.StartTime = Convert.ToDateTime(row["StartTime"]);

                        if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                            entGLProductionOrder.EndTime = Convert.ToDateTime(row["EndTime"]);

                        if (row["CustomerName"] != null && row["CustomerName"] != DBNull.Value)
                            entGLProductionOrder.CustomerName = Convert.ToString(row["CustomerName"]);

                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            entGLProductionOrder.Note = Convert.ToString(row["Note"]);

                        if (row["CreatedAt"] != null && row["CreatedAt"] != DBNull.Value)
                            entGLProductionOrder.CreatedAt = Convert.ToDateTime(row["CreatedAt"]);

                        if (row["FK_OrderStatus"] != null && row["FK_OrderStatus"] != DBNull.Value)
                            entGLProductionOrder.FK_OrderStatus = Convert.ToInt32(row["FK_OrderStatus"]);

                        if (row["TradeMark"] != null && row["TradeMark"] != DBNull.Value)
                            entGLProductionOrder.TradeMark = Convert.ToString(row["TradeMark"]);

                        if (row["FK_ProductCategory"] != null && row["FK_ProductCategory"] != DBNull.Value)
                            entGLProductionOrder.FK_ProductCategory = Convert.ToInt32(row["FK_ProductCategory"]);

                        if (row["ContainerQuantity"] != null && row["ContainerQuantity"] != DBNull.Value)
                            entGLProductionOrder.ContainerQuantity = Convert.ToDecimal(row["ContainerQuantity"]);

                        if (row["Price"] != null && row["Price"] != DBNull.Value)
                            entGLProductionOrder.Price = Convert.ToDecimal(row["Price"]);

                        if (row["TotalPrice"] != null && row["TotalPrice"] != DBNull.Value)
                            entGLProductionOrder.TotalPrice = Convert.ToDecimal(row["TotalPrice"]);

                        if (row["Packaging"] != null && row["Packaging"] != DBNull.Value)
                            entGLProductionOrder.Packaging = Convert.ToString(row["Packaging"]);

                        if (row["Volume"] != null && row["Volume"] != DBNull.Value)
                            entGLProductionOrder.Volume = Convert.ToString(row["Volume"]);

                        if (row["Specifications"] != null && row["Specifications"] != DBNull.Value)
                            entGLProductionOrder.Specifications = Convert.ToDecimal(row["Specifications"]);

                        if (row["Cases"] != null && row["Cases"] != DBNull.Value)
                            entGLProductionOrder.Cases = Convert.ToString(row["Cases"]);

                        if (row["QuantityOfCont"] != null && row["QuantityOfCont"] != DBNull.Value)
                            entGLProductionOrder.QuantityOfCont = Convert.ToDecimal(row["QuantityOfCont"]);


                        break;
                    }

                    return entGLProductionOrder;
                }
                // Returned when condition matched nothing.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row read of only the listed columns. The empty case is decided here, and only a
        /// non-empty table is handed to ToObject.
        /// </summary>
        public GLProductionOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // columns is raw SQL, so a list like "A.OrderId, A.Note" works against alias A.
                // ToObject sees only the columns selected.
                System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrder] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLProductionOrder>();
                }
                // No rows gives null without calling ToObject.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one entity with every column except OrderId, which is left for the database to
        /// set. The entity's own OrderId is neither sent nor filled in afterwards.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLProductionOrder _GLProductionOrder)
        {
            try
            {
                // The three date fields go through _dataContext.ConvertDateString instead of being
                // bound as DateTime values, so that method decides their stored form. All other
                // properties are bound as they are.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrder](FK_GLOrder, ProductName, TargetQuantity, StartTime, EndTime, CustomerName, Note, CreatedAt, FK_OrderStatus, TradeMark, FK_ProductCategory, ContainerQuantity, Price, TotalPrice, Packaging, Volume, Specifications, Cases, QuantityOfCont) VALUES(@FK_GLOrder, @ProductName, @TargetQuantity, @StartTime, @EndTime, @CustomerName, @Note, @CreatedAt, @FK_OrderStatus, @TradeMark, @FK_ProductCategory, @ContainerQuantity, @Price, @TotalPrice, @Packaging, @Volume, @Specifications, @Cases, @QuantityOfCont)",
                    "@FK_GLOrder", _GLProductionOrder.FK_GLOrder,
                    "@ProductName", _GLProductionOrder.ProductName,
                    "@TargetQuantity", _GLProductionOrder.TargetQuantity,
                    "@StartTime", _dataContext.ConvertDateString(_GLProductionOrder.StartTime),
                    "@EndTime", _dataContext.ConvertDateString(_GLProductionOrder.EndTime),
                    "@CustomerName", _GLProductionOrder.CustomerName,
                    "@Note", _GLProductionOrder.Note,
                    "@CreatedAt", _dataContext.ConvertDateString(_GLProductionOrder.CreatedAt),
                    "@FK_OrderStatus", _GLProductionOrder.FK_OrderStatus,
                    "@TradeMark", _GLProductionOrder.TradeMark,
                    "@FK_ProductCategory", _GLProductionOrder.FK_ProductCategory,
                    "@ContainerQuantity", _GLProductionOrder.ContainerQuantity,
                    "@Price", _GLProductionOrder.Price,
                    "@TotalPrice", _GLProductionOrder.TotalPrice,
                    "@Packaging", _GLProductionOrder.Packaging,
                    "@Volume", _GLProductionOrder.Volume,
                    "@Specifications", _GLProductionOrder.Specifications,
                    "@Cases", _GLProductionOrder.Cases,
                    "@QuantityOfCont", _GLProductionOrder.QuantityOfCont);

                // true is the only value this method returns. A failed insert surfaces as an
                // exception from the catch below, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Issues one INSERT per entity in list order. The first exception stops the loop, so
        /// entities after it are not sent while those before it have already been executed. A null
        /// list throws NullReferenceException from the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLProductionOrder> _GLProductionOrders)
        {
            foreach (GLProductionOrder entity in _GLProductionOrders)
            {
                InsertOnSubmit(schema, entity);
            }
        }

        /// <summary>
        /// Same insert as InsertOnSubmit, but it reports the new key instead of true.
        /// </summary>
        public int InsertReturnAutonumber(string schema, GLProductionOrder _GLProductionOrder)
        {
            try
            {
                // GetData is used instead of ExecuteNonQuery because the trailing SELECT returns the
                // new key as a result row. OrderId is not in the column list, so the database
                // assigns it.
                System.Data.DataTable dt = _dataContext.GetData("INSERT INTO " + schema + ".[GLProductionOrder](FK_GLOrder, ProductName, TargetQuantity, StartTime, EndTime, CustomerName, Note, CreatedAt, FK_OrderStatus, TradeMark, FK_ProductCategory, ContainerQuantity, Price, TotalPrice, Packaging, Volume, Specifications, Cases, QuantityOfCont) VALUES(@FK_GLOrder, @ProductName, @TargetQuantity, @StartTime, @EndTime, @CustomerName, @Note, @CreatedAt, @FK_OrderStatus, @TradeMark, @FK_ProductCategory, @ContainerQuantity, @Price, @TotalPrice, @Packaging, @Volume, @Specifications, @Cases, @QuantityOfCont); SELECT CAST(SCOPE_IDENTITY() AS INT)",
                    "@FK_GLOrder", _GLProductionOrder.FK_GLOrder,
                    "@ProductName", _GLProductionOrder.ProductName,
                    "@TargetQuantity", _GLProductionOrder.TargetQuantity,
                    "@StartTime", _dataContext.ConvertDateString(_GLProductionOrder.StartTime),
                    "@EndTime", _dataContext.ConvertDateString(_GLProductionOrder.EndTime),
                    "@CustomerName", _GLProductionOrder.CustomerName,
                    "@Note", _GLProductionOrder.Note,
                    "@CreatedAt", _dataContext.ConvertDateString(_GLProductionOrder.CreatedAt),
                    "@FK_OrderStatus", _GLProductionOrder.FK_OrderStatus,
                    "@TradeMark", _GLProductionOrder.TradeMark,
                    "@FK_ProductCategory", _GLProductionOrder.FK_ProductCategory,
                    "@ContainerQuantity", _GLProductionOrder.ContainerQuantity,
                    "@Price", _GLProductionOrder.Price,
                    "@TotalPrice", _GLProductionOrder.TotalPrice,
                    "@Packaging", _GLProductionOrder.Packaging,
                    "@Volume", _GLProductionOrder.Volume,
                    "@Specifications", _GLProductionOrder.Specifications,
                    "@Cases", _GLProductionOrder.Cases,
                    "@QuantityOfCont", _GLProductionOrder.QuantityOfCont);

                // The new key is read from the first cell of the row that SCOPE_IDENTITY() yields,
                // and is parsed through its text form into an int.
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch
            {
                // Any exception, from the insert itself or from reading and parsing the result,
                // becomes -1 instead of being rethrown. Unlike the other methods here, callers
                // must test for -1 to detect failure.
                return -1;
            }
        }

        /// <summary>
        /// Overwrites every column except OrderId on the row whose OrderId equals the entity's, so
        /// properties left at their defaults are written too. The result is whatever
        /// ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, GLProductionOrder _GLProductionOrder)
        {
            try
            {
                // @OrderId is passed last and used only in the WHERE clause, never in SET, so this
                // update cannot change an order's key.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrder] SET FK_GLOrder=@FK_GLOrder, ProductName=@ProductName, TargetQuantity=@TargetQuantity, StartTime=@StartTime, EndTime=@EndTime, CustomerName=@CustomerName, Note=@Note, CreatedAt=@CreatedAt, FK_OrderStatus=@FK_OrderStatus, TradeMark=@TradeMark, FK_ProductCategory=@FK_ProductCategory, ContainerQuantity=@ContainerQuantity, Price=@Price, TotalPrice=@TotalPrice, Packaging=@Packaging, Volume=@Volume, Specifications=@Specifications, Cases=@Cases, QuantityOfCont=@QuantityOfCont WHERE OrderId=@OrderId",
                "@FK_GLOrder", _GLProductionOrder.FK_GLOrder,
                "@ProductName", _GLProductionOrder.ProductName,
                "@TargetQuantity", _GLProductionOrder.TargetQuantity,
                "@StartTime", _dataContext.ConvertDateString(_GLProductionOrder.StartTime),
                "@EndTime", _dataContext.ConvertDateString(_GLProductionOrder.EndTime),
                "@CustomerName", _GLProductionOrder.CustomerName,
                "@Note", _GLProductionOrder.Note,
                "@CreatedAt", _dataContext.ConvertDateString(_GLProductionOrder.CreatedAt),
                "@FK_OrderStatus", _GLProductionOrder.FK_OrderStatus,
                "@TradeMark", _GLProductionOrder.TradeMark,
                "@FK_ProductCategory", _GLProductionOrder.FK_ProductCategory,
                "@ContainerQuantity", _GLProductionOrder.ContainerQuantity,
                "@Price", _GLProductionOrder.Price,
                "@TotalPrice", _GLProductionOrder.TotalPrice,
                "@Packaging", _GLProductionOrder.Packaging,
                "@Volume", _GLProductionOrder.Volume,
                "@Specifications", _GLProductionOrder.Specifications,
                "@Cases", _GLProductionOrder.Cases,
                "@QuantityOfCont", _GLProductionOrder.QuantityOfCont,
                "@OrderId", _GLProductionOrder.OrderId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// One UPDATE per entity in list order. The return values are discarded, so a key with no
        /// matching row is not reported, and the first exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLProductionOrder> _GLProductionOrders)
        {
            foreach (GLProductionOrder entity in _GLProductionOrders)
            {
                Update(schema, entity);
            }
        }

        /// <summary>
        /// Writes the same SET values to every row chosen by condition, which must supply its own
        /// WHERE. An empty condition leaves the UPDATE without a WHERE, so every row in the table
        /// receives these values.
        /// </summary>
        public int Update(string schema, GLProductionOrder _GLProductionOrder, string condition)
        {
            try
            {
                // Only the SET parameters are bound here. condition can refer to them, for example
                // "WHERE FK_GLOrder=@FK_GLOrder", but not to @OrderId or any other name.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrder] SET FK_GLOrder=@FK_GLOrder, ProductName=@ProductName, TargetQuantity=@TargetQuantity, StartTime=@StartTime, EndTime=@EndTime, CustomerName=@CustomerName, Note=@Note, CreatedAt=@CreatedAt, FK_OrderStatus=@FK_OrderStatus, TradeMark=@TradeMark, FK_ProductCategory=@FK_ProductCategory, ContainerQuantity=@ContainerQuantity, Price=@Price, TotalPrice=@TotalPrice, Packaging=@Packaging, Volume=@Volume, Specifications=@Specifications, Cases=@Cases, QuantityOfCont=@QuantityOfCont " + condition,
                    "@FK_GLOrder", _GLProductionOrder.FK_GLOrder,
                    "@ProductName", _GLProductionOrder.ProductName,
                    "@TargetQuantity", _GLProductionOrder.TargetQuantity,
                    "@StartTime", _dataContext.ConvertDateString(_GLProductionOrder.StartTime),
                    "@EndTime", _dataContext.ConvertDateString(_GLProductionOrder.EndTime),
                    "@CustomerName", _GLProductionOrder.CustomerName,
                    "@Note", _GLProductionOrder.Note,
                    "@CreatedAt", _dataContext.ConvertDateString(_GLProductionOrder.CreatedAt),
                    "@FK_OrderStatus", _GLProductionOrder.FK_OrderStatus,
                    "@TradeMark", _GLProductionOrder.TradeMark,
                    "@FK_ProductCategory", _GLProductionOrder.FK_ProductCategory,
                    "@ContainerQuantity", _GLProductionOrder.ContainerQuantity,
                    "@Price", _GLProductionOrder.Price,
                    "@TotalPrice", _GLProductionOrder.TotalPrice,
                    "@Packaging", _GLProductionOrder.Packaging,
                    "@Volume", _GLProductionOrder.Volume,
                    "@Specifications", _GLProductionOrder.Specifications,
                    "@Cases", _GLProductionOrder.Cases,
                    "@QuantityOfCont", _GLProductionOrder.QuantityOfCont);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key alone and passes back whatever ExecuteNonQuery returns.
        /// </summary>
        public int DeleteOnSubmit(string schema, Int64 OrderId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrder] WHERE OrderId=@OrderId", "@OrderId", OrderId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the entity's OrderId is used, so its other properties need not match the stored
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLProductionOrder _GLProductionOrder)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrder] WHERE OrderId=@OrderId", "@OrderId", _GLProductionOrder.OrderId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrder] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each entity through the by-entity overload, one command per item in list order,
        /// stopping at the first exception. Two entities with the same OrderId simply issue a
        /// second delete for that key.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLProductionOrder> _GLProductionOrders)
        {
            foreach (GLProductionOrder entity in _GLProductionOrders)
            {
                DeleteOnSubmit(schema, entity);
            }
        }

    }
}
