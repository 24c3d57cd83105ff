/*
 * Reads and writes rows of the IVCostAdjustmentLog table in a caller-chosen schema through an
 * injected IDataContext, mapping rows to IVCostAdjustmentLog objects. Each SQL text is built by
 * joining the schema name onto a fixed statement, and in the condition overloads a caller-written
 * SQL tail as well, while values travel as named parameters. The single-row insert, update and
 * delete methods each run one statement, and the AllSubmit methods loop over a list and call them
 * one by one. Every catch block rethrows, so failures from the data context reach the caller
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Data.SqlClient;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Mo ta cho lop MIVcostadjustmentlog
    /// </summary>
    public class MIVcostadjustmentlog : IIVcostadjustmentlog
    {
        /// <summary>
        /// The only state is the data context given to the constructor, and every query and command
        /// in the class runs through it; the class opens no connection of its own.
        /// </summary>
        private IDataContext _dataContext;
        public MIVcostadjustmentlog(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole table as a DataTable, with no filter and no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sqlCommand = "SELECT * FROM " + schema + ".[IVCostAdjustmentLog]";
                return _dataContext.GetData(sqlCommand);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended verbatim after the table name with no alias, so it should be
        /// empty or a clause such as WHERE or ORDER BY and cannot refer to the alias A used by the
        /// object queries; the parameters go to GetData as given, not through SqlParamBuilder.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlCommand = "SELECT * FROM " + schema + ".[IVCostAdjustmentLog] " + condition;
                return _dataContext.GetData(sqlCommand, parameters);
            }
            catch
            {
                throw;

            }
        }

        public List<IVCostAdjustmentLog> GetListObject(string schema)
        {
            try
            {

                var commandStmt = "SELECT A.* FROM " + schema + ".[IVCostAdjustmentLog] A";

                // Null is passed as the parameter set because this statement has no placeholders.
                return _dataContext.Query<IVCostAdjustmentLog>(commandStmt, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike GetDataTable, this turns the parameters into a parameter set with
        /// SqlParamBuilder.Build before the typed Query call, and it aliases the table as A so the
        /// condition may use A.column.
        /// </summary>
        public List<IVCostAdjustmentLog> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var commandStmt = "SELECT A.* FROM " + schema + ".[IVCostAdjustmentLog] A " + condition;

                return _dataContext.Query<IVCostAdjustmentLog>(commandStmt, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The columns argument is raw SQL placed after SELECT and may refer to alias A; the
        /// resulting rows are mapped to objects afterwards by the DataTable ToList extension.
        /// </summary>
        public List<IVCostAdjustmentLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                string command;
                // Any take of zero or less fetches every matching row and ignores skip, so take 0
                // with skip 20 still returns all rows; only a positive take goes down the paged
                // branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    command = "SELECT " + columns + " FROM " + schema + ".[IVCostAdjustmentLog] A " + condition;
                    dt = _dataContext.GetData(command, parameters);
                }
                else
                {
                    command = "SELECT " + columns + " FROM " + schema + ".[IVCostAdjustmentLog] A " + condition;
                    // The argument order here is skip before take, which is the reverse of this
                    // method's own signature.
                    dt = _dataContext.GetDataRows(command, skip, take, parameters);
                }
                return dt.ToList<IVCostAdjustmentLog>();

            }
            catch
            {
                throw;
            }
        }

        public IVCostAdjustmentLog GetObject(string schema, Guid AdjustmentId)
        {
            try
            {
                var commandStmt = "SELECT A.* FROM " + schema + ".[IVCostAdjustmentLog] A WHERE AdjustmentId=@AdjustmentId ";

                return _dataContext.QuerySingle<IVCostAdjustmentLog>(commandStmt, new { AdjustmentId });

            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the single row chosen by a caller-written condition that uses alias A, with the
        /// parameters built by SqlParamBuilder.
        /// </summary>
        public IVCostAdjustmentLog GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var commandStmt = "SELECT A.* FROM " + schema + ".[IVCostAdjustmentLog] A " + condition;

                return _dataContext.QuerySingle<IVCostAdjustmentLog>(commandStmt, SqlParamBuilder.Build(parameters));
            }

            catch { throw; }

        }

        /// <summary>
        /// Runs the column-limited query through GetData and returns null when no row matches.
        /// Otherwise it returns the table converted by ToObject, and the row check means ToObject
        /// never receives an empty table.
        /// </summary>
        public IVCostAdjustmentLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string command;
                command = "SELECT " + columns + " FROM " + schema + ".[IVCostAdjustmentLog] A " + condition;
                DataTable dt = _dataContext.GetData(command, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVCostAdjustmentLog>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts all 22 columns, including AdjustmentId, so the key comes from the object and not
        /// from the database.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVCostAdjustmentLog _IVCostAdjustmentLog)
        {
            try
            {
                string command = @"INSERT INTO " + schema + ".[IVCostAdjustmentLog](AdjustmentId, FK_InvoiceId, FK_InvoiceItemId, FK_TransactionInId, FK_TransactionInDetailId, FK_InventoryItemId, FK_StockId, LotNo, DataPeriod, OldUnitPrice, NewUnitPrice, OldVATRate, NewVATRate, InQuantity, DeltaInAmount, OutQuantityAdjusted, DeltaOutAmount, TotalAdjustmentAmount, AdjustmentType, CreatedUser, CreatedDate, Note) VALUES(@AdjustmentId, @FK_InvoiceId, @FK_InvoiceItemId, @FK_TransactionInId, @FK_TransactionInDetailId, @FK_InventoryItemId, @FK_StockId, @LotNo, @DataPeriod, @OldUnitPrice, @NewUnitPrice, @OldVATRate, @NewVATRate, @InQuantity, @DeltaInAmount, @OutQuantityAdjusted, @DeltaOutAmount, @TotalAdjustmentAmount, @AdjustmentType, @CreatedUser, @CreatedDate, @Note)";
                // The parameters are passed as alternating name and value arguments. CreatedDate
                // is the only value that first runs through the data context's ConvertDateString,
                // so keep that call if you change how dates are bound.
                _dataContext.ExecuteNonQuery(command, "@AdjustmentId", _IVCostAdjustmentLog.AdjustmentId, "@FK_InvoiceId", _IVCostAdjustmentLog.FK_InvoiceId, "@FK_InvoiceItemId", _IVCostAdjustmentLog.FK_InvoiceItemId, "@FK_TransactionInId", _IVCostAdjustmentLog.FK_TransactionInId, "@FK_TransactionInDetailId", _IVCostAdjustmentLog.FK_TransactionInDetailId, "@FK_InventoryItemId", _IVCostAdjustmentLog.FK_InventoryItemId, "@FK_StockId", _IVCostAdjustmentLog.FK_StockId, "@LotNo", _IVCostAdjustmentLog.LotNo, "@DataPeriod", _IVCostAdjustmentLog.DataPeriod, "@OldUnitPrice", _IVCostAdjustmentLog.OldUnitPrice, "@NewUnitPrice", _IVCostAdjustmentLog.NewUnitPrice, "@OldVATRate", _IVCostAdjustmentLog.OldVATRate, "@NewVATRate", _IVCostAdjustmentLog.NewVATRate, "@InQuantity", _IVCostAdjustmentLog.InQuantity, "@DeltaInAmount", _IVCostAdjustmentLog.DeltaInAmount, "@OutQuantityAdjusted", _IVCostAdjustmentLog.OutQuantityAdjusted, "@DeltaOutAmount", _IVCostAdjustmentLog.DeltaOutAmount, "@TotalAdjustmentAmount", _IVCostAdjustmentLog.TotalAdjustmentAmount, "@AdjustmentType", _IVCostAdjustmentLog.AdjustmentType, "@CreatedUser", _IVCostAdjustmentLog.CreatedUser, "@CreatedDate", _dataContext.ConvertDateString(_IVCostAdjustmentLog.CreatedDate), "@Note", _IVCostAdjustmentLog.Note);
                // Returns true whenever no exception is thrown; the affected-row count from
                // ExecuteNonQuery is discarded.
                return true;
            }
            catch { throw; }
        }

        /// <summary>
        /// Inserts the items one at a time in list order. Nothing here wraps them in a transaction,
        /// and an exception from one item stops the loop, so later items are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVCostAdjustmentLog> _IVCostAdjustmentLogs)
        {
            foreach (IVCostAdjustmentLog _IVCostAdjustmentLog in _IVCostAdjustmentLogs)
            {
                InsertOnSubmit(schema, _IVCostAdjustmentLog);
            }
        }
        /// <summary>
        /// Rewrites every column except AdjustmentId, which only locates the row. Returns the
        /// affected-row count, which is 0 when no row has that key.
        /// </summary>
        public int Update(string schema, IVCostAdjustmentLog _IVCostAdjustmentLog)
        {
            try
            {
                string command = @"UPDATE " + schema + ".[IVCostAdjustmentLog] SET FK_InvoiceId=@FK_InvoiceId, FK_InvoiceItemId=@FK_InvoiceItemId, FK_TransactionInId=@FK_TransactionInId, FK_TransactionInDetailId=@FK_TransactionInDetailId, FK_InventoryItemId=@FK_InventoryItemId, FK_StockId=@FK_StockId, LotNo=@LotNo, DataPeriod=@DataPeriod, OldUnitPrice=@OldUnitPrice, NewUnitPrice=@NewUnitPrice, OldVATRate=@OldVATRate, NewVATRate=@NewVATRate, InQuantity=@InQuantity, DeltaInAmount=@DeltaInAmount, OutQuantityAdjusted=@OutQuantityAdjusted, DeltaOutAmount=@DeltaOutAmount, TotalAdjustmentAmount=@TotalAdjustmentAmount, AdjustmentType=@AdjustmentType, CreatedUser=@CreatedUser, CreatedDate=@CreatedDate, Note=@Note WHERE AdjustmentId=@AdjustmentId";
                return _dataContext.ExecuteNonQuery(command, "@FK_InvoiceId", _IVCostAdjustmentLog.FK_InvoiceId, "@FK_InvoiceItemId", _IVCostAdjustmentLog.FK_InvoiceItemId, "@FK_TransactionInId", _IVCostAdjustmentLog.FK_TransactionInId, "@FK_TransactionInDetailId", _IVCostAdjustmentLog.FK_TransactionInDetailId, "@FK_InventoryItemId", _IVCostAdjustmentLog.FK_InventoryItemId, "@FK_StockId", _IVCostAdjustmentLog.FK_StockId, "@LotNo", _IVCostAdjustmentLog.LotNo, "@DataPeriod", _IVCostAdjustmentLog.DataPeriod, "@OldUnitPrice", _IVCostAdjustmentLog.OldUnitPrice, "@NewUnitPrice", _IVCostAdjustmentLog.NewUnitPrice, "@OldVATRate", _IVCostAdjustmentLog.OldVATRate, "@NewVATRate", _IVCostAdjustmentLog.NewVATRate, "@InQuantity", _IVCostAdjustmentLog.InQuantity, "@DeltaInAmount", _IVCostAdjustmentLog.DeltaInAmount, "@OutQuantityAdjusted", _IVCostAdjustmentLog.OutQuantityAdjusted, "@DeltaOutAmount", _IVCostAdjustmentLog.DeltaOutAmount, "@TotalAdjustmentAmount", _IVCostAdjustmentLog.TotalAdjustmentAmount, "@AdjustmentType", _IVCostAdjustmentLog.AdjustmentType, "@CreatedUser", _IVCostAdjustmentLog.CreatedUser, "@CreatedDate", _dataContext.ConvertDateString(_IVCostAdjustmentLog.CreatedDate), "@Note", _IVCostAdjustmentLog.Note, "@AdjustmentId", _IVCostAdjustmentLog.AdjustmentId);
            }
            catch { throw; }
        }
        /// <summary>
        /// Uses the same loop as InsertAllSubmit, and the row count from each item is ignored.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVCostAdjustmentLog> _IVCostAdjustmentLogs)
        {
            foreach (IVCostAdjustmentLog _IVCostAdjustmentLog in _IVCostAdjustmentLogs)
            {
                Update(schema, _IVCostAdjustmentLog);
            }
        }


        /// <summary>
        /// This overload also writes AdjustmentId and takes its row filter from condition, so it
        /// can change the key. The condition can use only the parameters bound below, and an empty
        /// condition leaves the UPDATE with no WHERE, so every row is written.
        /// </summary>
        public int Update(string schema, IVCostAdjustmentLog _IVCostAdjustmentLog, string condition)
        {
            try
            {
                string command = @"UPDATE " + schema + ".[IVCostAdjustmentLog] SET AdjustmentId=@AdjustmentId, FK_InvoiceId=@FK_InvoiceId, FK_InvoiceItemId=@FK_InvoiceItemId, FK_TransactionInId=@FK_TransactionInId, FK_TransactionInDetailId=@FK_TransactionInDetailId, FK_InventoryItemId=@FK_InventoryItemId, FK_StockId=@FK_StockId, LotNo=@LotNo, DataPeriod=@DataPeriod, OldUnitPrice=@OldUnitPrice, NewUnitPrice=@NewUnitPrice, OldVATRate=@OldVATRate, NewVATRate=@NewVATRate, InQuantity=@InQuantity, DeltaInAmount=@DeltaInAmount, OutQuantityAdjusted=@OutQuantityAdjusted, DeltaOutAmount=@DeltaOutAmount, TotalAdjustmentAmount=@TotalAdjustmentAmount, AdjustmentType=@AdjustmentType, CreatedUser=@CreatedUser, CreatedDate=@CreatedDate, Note=@Note " + condition;
                return _dataContext.ExecuteNonQuery(command, "@AdjustmentId", _IVCostAdjustmentLog.AdjustmentId, "@FK_InvoiceId", _IVCostAdjustmentLog.FK_InvoiceId, "@FK_InvoiceItemId", _IVCostAdjustmentLog.FK_InvoiceItemId, "@FK_TransactionInId", _IVCostAdjustmentLog.FK_TransactionInId, "@FK_TransactionInDetailId", _IVCostAdjustmentLog.FK_TransactionInDetailId, "@FK_InventoryItemId", _IVCostAdjustmentLog.FK_InventoryItemId, "@FK_StockId", _IVCostAdjustmentLog.FK_StockId, "@LotNo", _IVCostAdjustmentLog.LotNo, "@DataPeriod", _IVCostAdjustmentLog.DataPeriod, "@OldUnitPrice", _IVCostAdjustmentLog.OldUnitPrice, "@NewUnitPrice", _IVCostAdjustmentLog.NewUnitPrice, "@OldVATRate", _IVCostAdjustmentLog.OldVATRate, "@NewVATRate", _IVCostAdjustmentLog.NewVATRate, "@InQuantity", _IVCostAdjustmentLog.InQuantity, "@DeltaInAmount", _IVCostAdjustmentLog.DeltaInAmount, "@OutQuantityAdjusted", _IVCostAdjustmentLog.OutQuantityAdjusted, "@DeltaOutAmount", _IVCostAdjustmentLog.DeltaOutAmount, "@TotalAdjustmentAmount", _IVCostAdjustmentLog.TotalAdjustmentAmount, "@AdjustmentType", _IVCostAdjustmentLog.AdjustmentType, "@CreatedUser", _IVCostAdjustmentLog.CreatedUser, "@CreatedDate", _dataContext.ConvertDateString(_IVCostAdjustmentLog.CreatedDate), "@Note", _IVCostAdjustmentLog.Note);
            }
            catch { throw; }
        }


        /// <summary>
        /// Deletes by key and returns the number of rows removed. Both catch blocks rethrow, so a
        /// SqlException or any other exception reaches the caller unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid AdjustmentId)
        {
            try
            {
                string command = @"DELETE FROM " + schema + ".[IVCostAdjustmentLog] WHERE AdjustmentId=@AdjustmentId";
                return _dataContext.ExecuteNonQuery(command, "@AdjustmentId", AdjustmentId);
            }
            catch (SqlException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;

            }
        }
        /// <summary>
        /// Only the object's AdjustmentId decides which row is deleted; its other property values
        /// play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVCostAdjustmentLog _IVCostAdjustmentLog)
        {
            try
            {
                string command = @"DELETE FROM " + schema + ".[IVCostAdjustmentLog] WHERE AdjustmentId=@AdjustmentId";
                return _dataContext.ExecuteNonQuery(command, "@AdjustmentId", _IVCostAdjustmentLog.AdjustmentId);
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition is appended with no alias, so it must not refer to A, and an empty
        /// condition deletes every row in the table. Returns the affected-row count.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string command = @"DELETE FROM " + schema + ".[IVCostAdjustmentLog] " + condition;
                return _dataContext.ExecuteNonQuery(command, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its AdjustmentId in list order, and the first exception ends the
        /// loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVCostAdjustmentLog> _IVCostAdjustmentLogs)
        {
            foreach (IVCostAdjustmentLog _IVCostAdjustmentLog in _IVCostAdjustmentLogs)
            {
                DeleteOnSubmit(schema, _IVCostAdjustmentLog);
            }
        }
    }
}
