/*
 * Reads and writes rows of the GLProductionOrderPending table in a schema chosen per call, and
 * maps them to GLProductionOrderPending objects. Each method builds its SQL by joining the schema
 * text, the bracketed table name and any column list or condition the caller gives. It then hands
 * that SQL and its parameters to the shared IDataContext, which runs it. Reads come back as a
 * DataTable, a typed list or a single object, and writes return an affected-row count or true. The
 * batch methods loop over the single-row ones, so each item is its own statement, and every catch
 * block rethrows, so any exception reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
using Dapper;
namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the injected data context, so one instance can serve several schemas,
    /// since the schema is an argument to each call rather than a field.
    /// </summary>
    public class MGLproductionorderpending : IGLproductionorderpending
    {
        /// <summary>
        /// Assigned only in the constructor and used by every method, so a null passed to the
        /// constructor surfaces only at the first method call, as a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MGLproductionorderpending(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column with no filter and no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The bare throw rethrows the original exception with its stack trace intact, so the
            // try block adds no handling; the same pattern recurs in each method below.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderPending]");
            }
            catch
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionOrderPending] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps all rows straight to objects through the data context's Query; the null argument
        /// means the SQL carries no parameters.
        /// </summary>
        public List<GLProductionOrderPending> GetListObject(string schema)
        {
            try
            {
                string sqlCommand = "SELECT A.* FROM " + schema + ".[GLProductionOrderPending] A";
                return _dataContext.Query<GLProductionOrderPending>(sqlCommand, null).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Here the raw params array goes through SqlParamBuilder.Build before Query, while the
        /// DataTable and Limit readers pass the array unchanged; the condition may refer to alias
        /// A.
        /// </summary>
        public List<GLProductionOrderPending> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlCommand = "SELECT A.* FROM " + schema + ".[GLProductionOrderPending] A " + condition;
                return _dataContext.Query<GLProductionOrderPending>(sqlCommand, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The columns text is inserted verbatim into the SELECT, e.g. "A.PendingId, A.OrderId" or
        /// "*", so only those columns reach the DataTable that ToList converts.
        /// </summary>
        public List<GLProductionOrderPending> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or below fetches every matching row and ignores skip; otherwise
                // GetDataRows receives skip before take, so take 20, skip 40 asks for 20 rows
                // after the first 40, while take 0, skip 10 takes this branch and returns all
                // rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPending] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPending] A " + condition, skip, take, parameters);
                }
                // Both branches end in a DataTable, which the ToList extension turns into the list
                // whichever query ran.
                return dt.ToList<GLProductionOrderPending>();
            }
            catch
            {
                throw;
            }
        }
        public GLProductionOrderPending GetObject(string schema, Guid PendingId)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[GLProductionOrderPending] A WHERE PendingId=@PendingId ";
                return _dataContext.QuerySingle<GLProductionOrderPending>(query, new { PendingId });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same as the keyed lookup but with a caller condition; what happens when zero or several
        /// rows match is left to QuerySingle.
        /// </summary>
        public GLProductionOrderPending GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlCommand = "SELECT A.* FROM " + schema + ".[GLProductionOrderPending] A " + condition;
                return _dataContext.QuerySingle<GLProductionOrderPending>(sqlCommand, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike the GetObject overloads, an empty result is handled here: no rows gives null,
        /// otherwise the table is handed to ToObject.
        /// </summary>
        public GLProductionOrderPending GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionOrderPending] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLProductionOrderPending>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all 38 columns, PendingId included, taking the key from the object as it stands;
        /// no key value is generated here.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLProductionOrderPending _GLProductionOrderPending)
        {
            try
            {
                // Parameters follow as alternating name and value arguments matching the column
                // list; only StartTime, EndTime and CreatedAt go through the context's
                // ConvertDateString first, the rest are passed as the properties hold them. Adding
                // a column means editing the column list, the VALUES list and these pairs
                // together, plus both Update methods.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionOrderPending](PendingId, FK_Revision, PendingState, OriginalOrderId, OrderId, FK_GLOrder, ProductName, TargetQuantity, StartTime, EndTime, CustomerName, Note, CreatedAt, FK_OrderStatus, TradeMark, FK_ProductCategory, ContainerQuantity, Price, TotalPrice, QuantityOfCont, PackingMasterId, SttOfGLOrder, FK_InventoryItem, CurrencyCode, ExchangeRate, PriceNT, TotalPriceNT, DetailQuantity, FK_BanThanhPham, NetWeight, NetWeightV1, FK_BanThanhPhamTG, FK_Packing, ProcessTargetQuantity, ProcessDetailQuantity, ProcessNetWeight, HSCode, FK_SourcePIItemId) VALUES(@PendingId, @FK_Revision, @PendingState, @OriginalOrderId, @OrderId, @FK_GLOrder, @ProductName, @TargetQuantity, @StartTime, @EndTime, @CustomerName, @Note, @CreatedAt, @FK_OrderStatus, @TradeMark, @FK_ProductCategory, @ContainerQuantity, @Price, @TotalPrice, @QuantityOfCont, @PackingMasterId, @SttOfGLOrder, @FK_InventoryItem, @CurrencyCode, @ExchangeRate, @PriceNT, @TotalPriceNT, @DetailQuantity, @FK_BanThanhPham, @NetWeight, @NetWeightV1, @FK_BanThanhPhamTG, @FK_Packing, @ProcessTargetQuantity, @ProcessDetailQuantity, @ProcessNetWeight, @HSCode, @FK_SourcePIItemId)",
                    "@PendingId", _GLProductionOrderPending.PendingId,
                    "@FK_Revision", _GLProductionOrderPending.FK_Revision,
                    "@PendingState", _GLProductionOrderPending.PendingState,
                    "@OriginalOrderId", _GLProductionOrderPending.OriginalOrderId,
                    "@OrderId", _GLProductionOrderPending.OrderId,
                    "@FK_GLOrder", _GLProductionOrderPending.FK_GLOrder,
                    "@ProductName", _GLProductionOrderPending.ProductName,
                    "@TargetQuantity", _GLProductionOrderPending.TargetQuantity,
                    "@StartTime", _dataContext.ConvertDateString(_GLProductionOrderPending.StartTime),
                    "@EndTime", _dataContext.ConvertDateString(_GLProductionOrderPending.EndTime),
                    "@CustomerName", _GLProductionOrderPending.CustomerName,
                    "@Note", _GLProductionOrderPending.Note,
                    "@CreatedAt", _dataContext.ConvertDateString(_GLProductionOrderPending.CreatedAt),
                    "@FK_OrderStatus", _GLProductionOrderPending.FK_OrderStatus,
                    "@TradeMark", _GLProductionOrderPending.TradeMark,
                    "@FK_ProductCategory", _GLProductionOrderPending.FK_ProductCategory,
                    "@ContainerQuantity", _GLProductionOrderPending.ContainerQuantity,
                    "@Price", _GLProductionOrderPending.Price,
                    "@TotalPrice", _GLProductionOrderPending.TotalPrice,
                    "@QuantityOfCont", _GLProductionOrderPending.QuantityOfCont,
                    "@PackingMasterId", _GLProductionOrderPending.PackingMasterId,
                    "@SttOfGLOrder", _GLProductionOrderPending.SttOfGLOrder,
                    "@FK_InventoryItem", _GLProductionOrderPending.FK_InventoryItem,
                    "@CurrencyCode", _GLProductionOrderPending.CurrencyCode,
                    "@ExchangeRate", _GLProductionOrderPending.ExchangeRate,
                    "@PriceNT", _GLProductionOrderPending.PriceNT,
                    "@TotalPriceNT", _GLProductionOrderPending.TotalPriceNT,
                    "@DetailQuantity", _GLProductionOrderPending.DetailQuantity,
                    "@FK_BanThanhPham", _GLProductionOrderPending.FK_BanThanhPham,
                    "@NetWeight", _GLProductionOrderPending.NetWeight,
                    "@NetWeightV1", _GLProductionOrderPending.NetWeightV1,
                    "@FK_BanThanhPhamTG", _GLProductionOrderPending.FK_BanThanhPhamTG,
                    "@FK_Packing", _GLProductionOrderPending.FK_Packing,
                    "@ProcessTargetQuantity", _GLProductionOrderPending.ProcessTargetQuantity,
                    "@ProcessDetailQuantity", _GLProductionOrderPending.ProcessDetailQuantity,
                    "@ProcessNetWeight", _GLProductionOrderPending.ProcessNetWeight,
                    "@HSCode", _GLProductionOrderPending.HSCode,
                    "@FK_SourcePIItemId", _GLProductionOrderPending.FK_SourcePIItemId);
                // The affected-row count is discarded and success is signalled just by reaching
                // this line, so the method never returns false and failure arrives only as an
                // exception.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Sends one insert per item in list order; if one throws the loop stops, items before it
        /// have already been executed and later ones are not tried. An empty list does nothing, and
        /// a null list throws when foreach starts.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLProductionOrderPending> _GLProductionOrderPendings)
        {
            foreach (GLProductionOrderPending _GLProductionOrderPending in _GLProductionOrderPendings)
            {
                InsertOnSubmit(schema, _GLProductionOrderPending);
            }
        }
        /// <summary>
        /// Keyed update: every column except PendingId is overwritten from the object on the row
        /// matched by PendingId, and the affected count is returned, 0 when no row has that key.
        /// </summary>
        public int Update(string schema, GLProductionOrderPending _GLProductionOrderPending)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPending] SET FK_Revision=@FK_Revision, PendingState=@PendingState, OriginalOrderId=@OriginalOrderId, OrderId=@OrderId, FK_GLOrder=@FK_GLOrder, ProductName=@ProductName, TargetQuantity=@TargetQuantity, StartTime=@StartTime, EndTime=@EndTime, CustomerName=@CustomerName, Note=@Note, CreatedAt=@CreatedAt, FK_OrderStatus=@FK_OrderStatus, TradeMark=@TradeMark, FK_ProductCategory=@FK_ProductCategory, ContainerQuantity=@ContainerQuantity, Price=@Price, TotalPrice=@TotalPrice, QuantityOfCont=@QuantityOfCont, PackingMasterId=@PackingMasterId, SttOfGLOrder=@SttOfGLOrder, FK_InventoryItem=@FK_InventoryItem, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, PriceNT=@PriceNT, TotalPriceNT=@TotalPriceNT, DetailQuantity=@DetailQuantity, FK_BanThanhPham=@FK_BanThanhPham, NetWeight=@NetWeight, NetWeightV1=@NetWeightV1, FK_BanThanhPhamTG=@FK_BanThanhPhamTG, FK_Packing=@FK_Packing, ProcessTargetQuantity=@ProcessTargetQuantity, ProcessDetailQuantity=@ProcessDetailQuantity, ProcessNetWeight=@ProcessNetWeight, HSCode=@HSCode, FK_SourcePIItemId=@FK_SourcePIItemId WHERE PendingId=@PendingId",
                    "@FK_Revision", _GLProductionOrderPending.FK_Revision,
                    "@PendingState", _GLProductionOrderPending.PendingState,
                    "@OriginalOrderId", _GLProductionOrderPending.OriginalOrderId,
                    "@OrderId", _GLProductionOrderPending.OrderId,
                    "@FK_GLOrder", _GLProductionOrderPending.FK_GLOrder,
                    "@ProductName", _GLProductionOrderPending.ProductName,
                    "@TargetQuantity", _GLProductionOrderPending.TargetQuantity,
                    "@StartTime", _dataContext.ConvertDateString(_GLProductionOrderPending.StartTime),
                    "@EndTime", _dataContext.ConvertDateString(_GLProductionOrderPending.EndTime),
                    "@CustomerName", _GLProductionOrderPending.CustomerName,
                    "@Note", _GLProductionOrderPending.Note,
                    "@CreatedAt", _dataContext.ConvertDateString(_GLProductionOrderPending.CreatedAt),
                    "@FK_OrderStatus", _GLProductionOrderPending.FK_OrderStatus,
                    "@TradeMark", _GLProductionOrderPending.TradeMark,
                    "@FK_ProductCategory", _GLProductionOrderPending.FK_ProductCategory,
                    "@ContainerQuantity", _GLProductionOrderPending.ContainerQuantity,
                    "@Price", _GLProductionOrderPending.Price,
                    "@TotalPrice", _GLProductionOrderPending.TotalPrice,
                    "@QuantityOfCont", _GLProductionOrderPending.QuantityOfCont,
                    "@PackingMasterId", _GLProductionOrderPending.PackingMasterId,
                    "@SttOfGLOrder", _GLProductionOrderPending.SttOfGLOrder,
                    "@FK_InventoryItem", _GLProductionOrderPending.FK_InventoryItem,
                    "@CurrencyCode", _GLProductionOrderPending.CurrencyCode,
                    "@ExchangeRate", _GLProductionOrderPending.ExchangeRate,
                    "@PriceNT", _GLProductionOrderPending.PriceNT,
                    "@TotalPriceNT", _GLProductionOrderPending.TotalPriceNT,
                    "@DetailQuantity", _GLProductionOrderPending.DetailQuantity,
                    "@FK_BanThanhPham", _GLProductionOrderPending.FK_BanThanhPham,
                    "@NetWeight", _GLProductionOrderPending.NetWeight,
                    "@NetWeightV1", _GLProductionOrderPending.NetWeightV1,
                    "@FK_BanThanhPhamTG", _GLProductionOrderPending.FK_BanThanhPhamTG,
                    "@FK_Packing", _GLProductionOrderPending.FK_Packing,
                    "@ProcessTargetQuantity", _GLProductionOrderPending.ProcessTargetQuantity,
                    "@ProcessDetailQuantity", _GLProductionOrderPending.ProcessDetailQuantity,
                    "@ProcessNetWeight", _GLProductionOrderPending.ProcessNetWeight,
                    "@HSCode", _GLProductionOrderPending.HSCode,
                    "@FK_SourcePIItemId", _GLProductionOrderPending.FK_SourcePIItemId,
                    "@PendingId", _GLProductionOrderPending.PendingId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the keyed Update per item and discards each count, so items that matched no row go
        /// unreported; an exception stops the loop midway with earlier updates already executed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLProductionOrderPending> _GLProductionOrderPendings)
        {
            foreach (GLProductionOrderPending _GLProductionOrderPending in _GLProductionOrderPendings)
            {
                Update(schema, _GLProductionOrderPending);
            }
        }
        /// <summary>
        /// The caller's condition takes the place of the key match, and PendingId itself is also
        /// written. Every matched row receives all 38 values from the one object, key included, and
        /// an empty condition leaves the UPDATE with no WHERE, so every row in the table is set.
        /// </summary>
        public int Update(string schema, GLProductionOrderPending _GLProductionOrderPending, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionOrderPending] SET PendingId=@PendingId, FK_Revision=@FK_Revision, PendingState=@PendingState, OriginalOrderId=@OriginalOrderId, OrderId=@OrderId, FK_GLOrder=@FK_GLOrder, ProductName=@ProductName, TargetQuantity=@TargetQuantity, StartTime=@StartTime, EndTime=@EndTime, CustomerName=@CustomerName, Note=@Note, CreatedAt=@CreatedAt, FK_OrderStatus=@FK_OrderStatus, TradeMark=@TradeMark, FK_ProductCategory=@FK_ProductCategory, ContainerQuantity=@ContainerQuantity, Price=@Price, TotalPrice=@TotalPrice, QuantityOfCont=@QuantityOfCont, PackingMasterId=@PackingMasterId, SttOfGLOrder=@SttOfGLOrder, FK_InventoryItem=@FK_InventoryItem, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, PriceNT=@PriceNT, TotalPriceNT=@TotalPriceNT, DetailQuantity=@DetailQuantity, FK_BanThanhPham=@FK_BanThanhPham, NetWeight=@NetWeight, NetWeightV1=@NetWeightV1, FK_BanThanhPhamTG=@FK_BanThanhPhamTG, FK_Packing=@FK_Packing, ProcessTargetQuantity=@ProcessTargetQuantity, ProcessDetailQuantity=@ProcessDetailQuantity, ProcessNetWeight=@ProcessNetWeight, HSCode=@HSCode, FK_SourcePIItemId=@FK_SourcePIItemId " + condition,
                    "@PendingId", _GLProductionOrderPending.PendingId,
                    "@FK_Revision", _GLProductionOrderPending.FK_Revision,
                    "@PendingState", _GLProductionOrderPending.PendingState,
                    "@OriginalOrderId", _GLProductionOrderPending.OriginalOrderId,
                    "@OrderId", _GLProductionOrderPending.OrderId,
                    "@FK_GLOrder", _GLProductionOrderPending.FK_GLOrder,
                    "@ProductName", _GLProductionOrderPending.ProductName,
                    "@TargetQuantity", _GLProductionOrderPending.TargetQuantity,
                    "@StartTime", _dataContext.ConvertDateString(_GLProductionOrderPending.StartTime),
                    "@EndTime", _dataContext.ConvertDateString(_GLProductionOrderPending.EndTime),
                    "@CustomerName", _GLProductionOrderPending.CustomerName,
                    "@Note", _GLProductionOrderPending.Note,
                    "@CreatedAt", _dataContext.ConvertDateString(_GLProductionOrderPending.CreatedAt),
                    "@FK_OrderStatus", _GLProductionOrderPending.FK_OrderStatus,
                    "@TradeMark", _GLProductionOrderPending.TradeMark,
                    "@FK_ProductCategory", _GLProductionOrderPending.FK_ProductCategory,
                    "@ContainerQuantity", _GLProductionOrderPending.ContainerQuantity,
                    "@Price", _GLProductionOrderPending.Price,
                    "@TotalPrice", _GLProductionOrderPending.TotalPrice,
                    "@QuantityOfCont", _GLProductionOrderPending.QuantityOfCont,
                    "@PackingMasterId", _GLProductionOrderPending.PackingMasterId,
                    "@SttOfGLOrder", _GLProductionOrderPending.SttOfGLOrder,
                    "@FK_InventoryItem", _GLProductionOrderPending.FK_InventoryItem,
                    "@CurrencyCode", _GLProductionOrderPending.CurrencyCode,
                    "@ExchangeRate", _GLProductionOrderPending.ExchangeRate,
                    "@PriceNT", _GLProductionOrderPending.PriceNT,
                    "@TotalPriceNT", _GLProductionOrderPending.TotalPriceNT,
                    "@DetailQuantity", _GLProductionOrderPending.DetailQuantity,
                    "@FK_BanThanhPham", _GLProductionOrderPending.FK_BanThanhPham,
                    "@NetWeight", _GLProductionOrderPending.NetWeight,
                    "@NetWeightV1", _GLProductionOrderPending.NetWeightV1,
                    "@FK_BanThanhPhamTG", _GLProductionOrderPending.FK_BanThanhPhamTG,
                    "@FK_Packing", _GLProductionOrderPending.FK_Packing,
                    "@ProcessTargetQuantity", _GLProductionOrderPending.ProcessTargetQuantity,
                    "@ProcessDetailQuantity", _GLProductionOrderPending.ProcessDetailQuantity,
                    "@ProcessNetWeight", _GLProductionOrderPending.ProcessNetWeight,
                    "@HSCode", _GLProductionOrderPending.HSCode,
                    "@FK_SourcePIItemId", _GLProductionOrderPending.FK_SourcePIItemId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the affected count, 0 when no row has that PendingId.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid PendingId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPending] WHERE PendingId=@PendingId", "@PendingId", PendingId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's PendingId chooses the row; its other property values play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLProductionOrderPending _GLProductionOrderPending)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPending] WHERE PendingId=@PendingId", "@PendingId", _GLProductionOrderPending.PendingId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias A, so it must use bare column names;
        /// an empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionOrderPending] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the object overload, ignoring each count; an exception
        /// stops the loop with earlier deletes already executed.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLProductionOrderPending> _GLProductionOrderPendings)
        {
            foreach (GLProductionOrderPending _GLProductionOrderPending in _GLProductionOrderPendings)
            {
                DeleteOnSubmit(schema, _GLProductionOrderPending);
            }
        }
    }
}
