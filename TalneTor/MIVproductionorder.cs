/*
 * Reads and writes rows of the IVProductionOrder table in a schema the caller names. Every SQL
 * statement is built by joining the schema name, and in some methods a caller-supplied column list
 * or condition, onto fixed SQL text. Reads come back either as raw DataTables from GetData or
 * GetDataRows, or as IVProductionOrder objects from Query, QuerySingle or the ToList and ToObject
 * conversions. Writes send their values as named parameters through ExecuteNonQuery or GetData,
 * and the three date fields are first passed through ConvertDateString. The list methods loop over
 * the single-row methods, and all database access goes through the one IDataContext given to the
 * constructor.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so one instance can serve any number of schemas and
    /// its calls do not depend on each other's order.
    /// </summary>
    public class MIVproductionorder : IIVproductionorder
    {
        /// <summary>
        /// Set once by the constructor and used by every method; a null context is not rejected
        /// here and only fails with a NullReferenceException at the first call that uses it.
        /// </summary>
        private IDataContext _dataContext;

        public MIVproductionorder(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every column of every row; the table has no alias here, so the condition
        /// overload below cannot qualify columns with A.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[IVProductionOrder]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace, so this
                // try/catch, like those in the other methods except InsertReturnAutonumber, hands
                // every failure to the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended verbatim after the table name, so it must bring its own
        /// keyword, such as WHERE or ORDER BY; an empty string returns the whole table. The
        /// parameters array goes to GetData as given, while the object-list reads first pass theirs
        /// through SqlParamBuilder.Build.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[IVProductionOrder] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row to an IVProductionOrder through Query with no parameter object, then
        /// copies the sequence into a List.
        /// </summary>
        public List<ElleDor.IVProductionOrder> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVProductionOrder] A";
                return _dataContext.Query<ElleDor.IVProductionOrder>(sql, null).ToList<ElleDor.IVProductionOrder>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Here the table carries alias A, so the condition may use names such as A.OrderStatus,
        /// and the values reach Query as the object that SqlParamBuilder.Build makes from the
        /// array.
        /// </summary>
        public List<ElleDor.IVProductionOrder> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVProductionOrder] A " + condition;
                return _dataContext.Query<ElleDor.IVProductionOrder>(sql, SqlParamBuilder.Build(parameters)).ToList<ElleDor.IVProductionOrder>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the caller's column list, for example "A.ProductionOrderId, A.OrderStatus",
        /// and converts the resulting DataTable with ToList, so only the selected columns can fill
        /// the returned objects.
        /// </summary>
        public List<ElleDor.IVProductionOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less ignores skip and fetches every matching row through
                // GetData; with take 20 and skip 40 the else branch calls GetDataRows(sql, 40, 20,
                // ...), with skip placed before take in that call.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[IVProductionOrder] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[IVProductionOrder] A " + condition;
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // Both branches leave a DataTable in dt, so one conversion serves both.
                return dt.ToList<ElleDor.IVProductionOrder>();
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.IVProductionOrder GetObject(string schema, long ProductionOrderId)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVProductionOrder] A WHERE ProductionOrderId=@ProductionOrderId ";
                return _dataContext.QuerySingle<ElleDor.IVProductionOrder>(sql, new { ProductionOrderId });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same single-object read with a free condition on alias A; the result is whatever
        /// QuerySingle yields for the rows the condition selects.
        /// </summary>
        public ElleDor.IVProductionOrder GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVProductionOrder] A " + condition;
                return _dataContext.QuerySingle<ElleDor.IVProductionOrder>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the chosen columns through GetData and returns null when no row comes back;
        /// otherwise ToObject builds the result from the whole table, which may hold more than one
        /// row.
        /// </summary>
        public ElleDor.IVProductionOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[IVProductionOrder] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.IVProductionOrder>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, ElleDor.IVProductionOrder _IVProductionOrder)
        {
            try
            {
                string sql = @"INSERT INTO " + schema + @".[IVProductionOrder](ProductionOrderCode, ProductionLineCode, ProductionLineName, TransactionDate, DataPeriod, FK_Stock, FK_StockBTP, FK_SemiFinishedItem, PlannedTotalQty, PlannedSemiQty, ActualSemiQty, MaterialTotalCost, OrderStatus, Note, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate)
                            VALUES(@ProductionOrderCode, @ProductionLineCode, @ProductionLineName, @TransactionDate, @DataPeriod, @FK_Stock, @FK_StockBTP, @FK_SemiFinishedItem, @PlannedTotalQty, @PlannedSemiQty, @ActualSemiQty, @MaterialTotalCost, @OrderStatus, @Note, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)";
                // Only TransactionDate, CreateDate and ModifyDate pass through ConvertDateString;
                // every other property is sent as it is.
                _dataContext.ExecuteNonQuery(sql, "@ProductionOrderCode", _IVProductionOrder.ProductionOrderCode,
"@ProductionLineCode", _IVProductionOrder.ProductionLineCode,
"@ProductionLineName", _IVProductionOrder.ProductionLineName,
"@TransactionDate", _dataContext.ConvertDateString(_IVProductionOrder.TransactionDate),
"@DataPeriod", _IVProductionOrder.DataPeriod,
"@FK_Stock", _IVProductionOrder.FK_Stock,
"@FK_StockBTP", _IVProductionOrder.FK_StockBTP,
"@FK_SemiFinishedItem", _IVProductionOrder.FK_SemiFinishedItem,
"@PlannedTotalQty", _IVProductionOrder.PlannedTotalQty,
"@PlannedSemiQty", _IVProductionOrder.PlannedSemiQty,
"@ActualSemiQty", _IVProductionOrder.ActualSemiQty,
"@MaterialTotalCost", _IVProductionOrder.MaterialTotalCost,
"@OrderStatus", _IVProductionOrder.OrderStatus,
"@Note", _IVProductionOrder.Note,
"@Inactive", _IVProductionOrder.Inactive,
"@CreateUser", _IVProductionOrder.CreateUser,
"@CreateDate", _dataContext.ConvertDateString(_IVProductionOrder.CreateDate),
"@ModifyUser", _IVProductionOrder.ModifyUser,
"@ModifyDate", _dataContext.ConvertDateString(_IVProductionOrder.ModifyDate));
                // The result of ExecuteNonQuery is discarded, so a call that does not throw always
                // returns true.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Issues one INSERT per item in list order. An exception ends the loop, and this method
        /// does not undo items already inserted before it. An empty list does nothing, and a null
        /// list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.IVProductionOrder> _IVProductionOrders)
        {
            foreach (ElleDor.IVProductionOrder _IVProductionOrder in _IVProductionOrders)
            {
                InsertOnSubmit(schema, _IVProductionOrder);
            }
        }

        /// <summary>
        /// Runs the same INSERT followed by SELECT CAST(SCOPE_IDENTITY() AS INT) in one batch, so
        /// the first cell that GetData returns holds the identity value this insert generated, for
        /// example "1057", which becomes 1057.
        /// </summary>
        public int InsertReturnAutonumber(string schema, ElleDor.IVProductionOrder _IVProductionOrder)
        {
            try
            {
                string sql = @"INSERT INTO " + schema + @".[IVProductionOrder](ProductionOrderCode, ProductionLineCode, ProductionLineName, TransactionDate, DataPeriod, FK_Stock, FK_StockBTP, FK_SemiFinishedItem, PlannedTotalQty, PlannedSemiQty, ActualSemiQty, MaterialTotalCost, OrderStatus, Note, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate)
                            VALUES(@ProductionOrderCode, @ProductionLineCode, @ProductionLineName, @TransactionDate, @DataPeriod, @FK_Stock, @FK_StockBTP, @FK_SemiFinishedItem, @PlannedTotalQty, @PlannedSemiQty, @ActualSemiQty, @MaterialTotalCost, @OrderStatus, @Note, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate); SELECT CAST(SCOPE_IDENTITY() AS INT)";
                // The cell is turned into text and parsed back; a NULL identity becomes an empty
                // string through DBNull.ToString, and int.Parse rejects that.
                return int.Parse(_dataContext.GetData(sql, "@ProductionOrderCode", _IVProductionOrder.ProductionOrderCode,
"@ProductionLineCode", _IVProductionOrder.ProductionLineCode,
"@ProductionLineName", _IVProductionOrder.ProductionLineName,
"@TransactionDate", _dataContext.ConvertDateString(_IVProductionOrder.TransactionDate),
"@DataPeriod", _IVProductionOrder.DataPeriod,
"@FK_Stock", _IVProductionOrder.FK_Stock,
"@FK_StockBTP", _IVProductionOrder.FK_StockBTP,
"@FK_SemiFinishedItem", _IVProductionOrder.FK_SemiFinishedItem,
"@PlannedTotalQty", _IVProductionOrder.PlannedTotalQty,
"@PlannedSemiQty", _IVProductionOrder.PlannedSemiQty,
"@ActualSemiQty", _IVProductionOrder.ActualSemiQty,
"@MaterialTotalCost", _IVProductionOrder.MaterialTotalCost,
"@OrderStatus", _IVProductionOrder.OrderStatus,
"@Note", _IVProductionOrder.Note,
"@Inactive", _IVProductionOrder.Inactive,
"@CreateUser", _IVProductionOrder.CreateUser,
"@CreateDate", _dataContext.ConvertDateString(_IVProductionOrder.CreateDate),
"@ModifyUser", _IVProductionOrder.ModifyUser,
"@ModifyDate", _dataContext.ConvertDateString(_IVProductionOrder.ModifyDate)).Rows[0][0].ToString());
            }
            catch
            {
                // Every failure, whether from the database, an empty result or the parse, comes
                // back as -1 instead of an exception, so callers have to test for it.
                return -1;
            }
        }

        /// <summary>
        /// Overwrites all nineteen data columns of the row whose ProductionOrderId matches the
        /// object's, including CreateUser and CreateDate, so whatever the object holds for those
        /// replaces the stored values. Returns ExecuteNonQuery's result unchanged.
        /// </summary>
        public int Update(string schema, ElleDor.IVProductionOrder _IVProductionOrder)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[IVProductionOrder] SET ProductionOrderCode=@ProductionOrderCode, ProductionLineCode=@ProductionLineCode, ProductionLineName=@ProductionLineName, TransactionDate=@TransactionDate, DataPeriod=@DataPeriod, FK_Stock=@FK_Stock, FK_StockBTP=@FK_StockBTP, FK_SemiFinishedItem=@FK_SemiFinishedItem, PlannedTotalQty=@PlannedTotalQty, PlannedSemiQty=@PlannedSemiQty, ActualSemiQty=@ActualSemiQty, MaterialTotalCost=@MaterialTotalCost, OrderStatus=@OrderStatus, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE ProductionOrderId=@ProductionOrderId";
                // The final @ProductionOrderId pair feeds only the WHERE clause; ProductionOrderId
                // is never in the SET list, so this method cannot change a row's key.
                return _dataContext.ExecuteNonQuery(sql, "@ProductionOrderCode", _IVProductionOrder.ProductionOrderCode,
"@ProductionLineCode", _IVProductionOrder.ProductionLineCode,
"@ProductionLineName", _IVProductionOrder.ProductionLineName,
"@TransactionDate", _dataContext.ConvertDateString(_IVProductionOrder.TransactionDate),
"@DataPeriod", _IVProductionOrder.DataPeriod,
"@FK_Stock", _IVProductionOrder.FK_Stock,
"@FK_StockBTP", _IVProductionOrder.FK_StockBTP,
"@FK_SemiFinishedItem", _IVProductionOrder.FK_SemiFinishedItem,
"@PlannedTotalQty", _IVProductionOrder.PlannedTotalQty,
"@PlannedSemiQty", _IVProductionOrder.PlannedSemiQty,
"@ActualSemiQty", _IVProductionOrder.ActualSemiQty,
"@MaterialTotalCost", _IVProductionOrder.MaterialTotalCost,
"@OrderStatus", _IVProductionOrder.OrderStatus,
"@Note", _IVProductionOrder.Note,
"@Inactive", _IVProductionOrder.Inactive,
"@CreateUser", _IVProductionOrder.CreateUser,
"@CreateDate", _dataContext.ConvertDateString(_IVProductionOrder.CreateDate),
"@ModifyUser", _IVProductionOrder.ModifyUser,
"@ModifyDate", _dataContext.ConvertDateString(_IVProductionOrder.ModifyDate),
"@ProductionOrderId", _IVProductionOrder.ProductionOrderId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates the items one at a time and drops each return value, so an item that matched no
        /// row is not reported; an exception ends the loop after any earlier updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.IVProductionOrder> _IVProductionOrders)
        {
            foreach (ElleDor.IVProductionOrder _IVProductionOrder in _IVProductionOrders)
            {
                Update(schema, _IVProductionOrder);
            }
        }

        public int Update(string schema, ElleDor.IVProductionOrder _IVProductionOrder, string condition)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[IVProductionOrder] SET ProductionOrderCode=@ProductionOrderCode, ProductionLineCode=@ProductionLineCode, ProductionLineName=@ProductionLineName, TransactionDate=@TransactionDate, DataPeriod=@DataPeriod, FK_Stock=@FK_Stock, FK_StockBTP=@FK_StockBTP, FK_SemiFinishedItem=@FK_SemiFinishedItem, PlannedTotalQty=@PlannedTotalQty, PlannedSemiQty=@PlannedSemiQty, ActualSemiQty=@ActualSemiQty, MaterialTotalCost=@MaterialTotalCost, OrderStatus=@OrderStatus, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@ProductionOrderCode", _IVProductionOrder.ProductionOrderCode,
"@ProductionLineCode", _IVProductionOrder.ProductionLineCode,
"@ProductionLineName", _IVProductionOrder.ProductionLineName,
"@TransactionDate", _dataContext.ConvertDateString(_IVProductionOrder.TransactionDate),
"@DataPeriod", _IVProductionOrder.DataPeriod,
"@FK_Stock", _IVProductionOrder.FK_Stock,
"@FK_StockBTP", _IVProductionOrder.FK_StockBTP,
"@FK_SemiFinishedItem", _IVProductionOrder.FK_SemiFinishedItem,
"@PlannedTotalQty", _IVProductionOrder.PlannedTotalQty,
"@PlannedSemiQty", _IVProductionOrder.PlannedSemiQty,
"@ActualSemiQty", _IVProductionOrder.ActualSemiQty,
"@MaterialTotalCost", _IVProductionOrder.MaterialTotalCost,
"@OrderStatus", _IVProductionOrder.OrderStatus,
"@Note", _IVProductionOrder.Note,
"@Inactive", _IVProductionOrder.Inactive,
"@CreateUser", _IVProductionOrder.CreateUser,
"@CreateDate", _dataContext.ConvertDateString(_IVProductionOrder.CreateDate),
"@ModifyUser", _IVProductionOrder.ModifyUser,
"@ModifyDate", _dataContext.ConvertDateString(_IVProductionOrder.ModifyDate));
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, long ProductionOrderId)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[IVProductionOrder] WHERE ProductionOrderId=@ProductionOrderId";
                return _dataContext.ExecuteNonQuery(sql, "@ProductionOrderId", ProductionOrderId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Takes only ProductionOrderId from the object; its other fields play no part in the
        /// delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.IVProductionOrder _IVProductionOrder)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[IVProductionOrder] WHERE ProductionOrderId=@ProductionOrderId";
                return _dataContext.ExecuteNonQuery(sql, "@ProductionOrderId", _IVProductionOrder.ProductionOrderId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name directly, with no alias A, and an empty condition
        /// removes every row; the parameters go to ExecuteNonQuery as given.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[IVProductionOrder] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes through the object overload, one statement per item; a failure ends the loop
        /// without restoring rows already deleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.IVProductionOrder> _IVProductionOrders)
        {
            foreach (ElleDor.IVProductionOrder _IVProductionOrder in _IVProductionOrders)
            {
                DeleteOnSubmit(schema, _IVProductionOrder);
            }
        }
    }
}
