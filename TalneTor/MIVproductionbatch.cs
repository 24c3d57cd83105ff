/*
 * Reads and writes rows of the IVProductionBatch table, in a schema the caller names, through an
 * injected IDataContext, and maps them to IVProductionBatch objects. Values travel as parameters,
 * but the schema, and for several methods a column list or trailing clause, are joined into the
 * SQL text. The read paths split by return type: untyped DataTables come from GetData or
 * GetDataRows, while typed lists and single objects come from Query, QuerySingle or the DataTable
 * mapping extensions. The insert and update methods each send one statement per object, and the
 * list variants just loop over them. No state is kept beyond the data context, and every error is
 * passed back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
using Dapper;
using System.Data.SqlClient;

namespace TalneTor {
    /// <summary>
    /// Every member takes the schema as its first argument, so one instance can serve several
    /// schemas that share this table layout.
    /// </summary>
    public class MIVproductionbatch : IIVproductionbatch {

        #region ===== Constructors =====
        /// <summary>
        /// Holds the data context for the object's lifetime; every query and command below goes
        /// through it.
        /// </summary>
        IDataContext _dataContext;
        public MIVproductionbatch(IDataContext dataContext) {
            _dataContext = dataContext;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Returns the whole table, all columns, as an untyped DataTable. The schema text is
        /// inserted exactly as given.
        /// </summary>
        public DataTable GetDataTable(string schema) {
            // The bare throw in the catch rethrows the original exception with its stack trace
            // intact; the same holds for every method here.
            try {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVProductionBatch]");
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition is appended after the table name with only a space before it, so it must
        /// include WHERE or ORDER BY itself. An empty condition returns the whole table.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            try {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVProductionBatch] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Selects A.* under the alias A and lets Query map the columns to properties of
        /// IVProductionBatch.
        /// </summary>
        public List<IVProductionBatch> GetListObject(string schema) {
            try {
                string sql = "SELECT A.* FROM "+schema+".[IVProductionBatch] A";
                return _dataContext.Query<IVProductionBatch>(sql).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// The same params array that GetData accepts as is is converted by SqlParamBuilder.Build
        /// before it reaches Query.
        /// </summary>
        public List<IVProductionBatch> GetListObject(string schema, string condition, params object[] parameters) {
            try {
                string sql = "SELECT A.* FROM "+schema+".[IVProductionBatch] A " + condition;
                return _dataContext.Query<IVProductionBatch>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// Only the columns named in the columns argument are read, and ToList maps them onto
        /// IVProductionBatch. A condition may refer to them through the alias A.
        /// </summary>
        public List<IVProductionBatch> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                DataTable dt;
                // A take of zero or below reads every matching row and skip is not used, so take
                // -1 with skip 5 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[IVProductionBatch] A " + condition, parameters);
                }
                else {
                    // A positive take goes to GetDataRows with skip first. Take 25 with skip 50
                    // calls GetDataRows(sql, 50, 25, parameters).
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[IVProductionBatch] A " + condition, skip, take, parameters);
                }
                return dt.ToList<IVProductionBatch>();
            }
            catch { throw; }

        }

        public IVProductionBatch GetObject(string schema, System.Guid BatchId) {
            try {
                string sql = "SELECT A.* FROM "+schema+".[IVProductionBatch] A WHERE BatchId=@BatchId ";
                return _dataContext.QuerySingle<IVProductionBatch>(sql, new { BatchId = BatchId});
            }
            catch { throw; }
        }

        /// <summary>
        /// Runs the caller's condition through QuerySingle. How zero or many matches are reported
        /// depends on that method in the data context.
        /// </summary>
        public IVProductionBatch GetObject(string schema, string condition, params object[] parameters) {
            try {
                string sql = "SELECT A.* FROM "+schema+".[IVProductionBatch] A " + condition;
                return _dataContext.QuerySingle<IVProductionBatch>(sql, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        /// <summary>
        /// Unlike GetObject, the columns are chosen by the caller and the read goes through
        /// GetData. An empty table returns null without calling ToObject.
        /// </summary>
        public IVProductionBatch GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[IVProductionBatch] A " + condition, parameters);
                if (dt.Rows.Count > 0) {
                    return dt.ToObject<IVProductionBatch>();
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Inserts one batch with the caller's BatchId; no key is generated here. The return value
        /// is always true once ExecuteNonQuery returns, and its row count is not checked.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVProductionBatch _IVProductionBatch) {
            try {
                // The array alternates names and values in the same order as the VALUES list. Six
                // date fields go through ConvertDateString: TransactionDate, CreateDate,
                // ModifyDate, ExpiredDate, OutPostedDate and InPostedDate. Every other field,
                // including the quantities, costs and flags, is bound as it is. A new column must
                // be added to the column list, the VALUES list and this array, and likewise in
                // both Update statements.
                _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[IVProductionBatch](BatchId, BatchNo, BatchType, FK_StockIdOut, FK_StockIdIn, TransactionDate, DataPeriod, Note, BatchStatus, TotalOutCost, TotalInQty, AssemblyCount, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, IsOverrun, TotalNetWeight, ProductCode, LotCode, ExpiredDate, TotalTargetQuantity, OutStatus, InStatus, OutPostedBy, OutPostedDate, InPostedBy, InPostedDate, DeclaredOutQty, DeclaredInQty, DeclaredOutNote, DeclaredInNote) VALUES(@BatchId, @BatchNo, @BatchType, @FK_StockIdOut, @FK_StockIdIn, @TransactionDate, @DataPeriod, @Note, @BatchStatus, @TotalOutCost, @TotalInQty, @AssemblyCount, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @IsOverrun, @TotalNetWeight, @ProductCode, @LotCode, @ExpiredDate, @TotalTargetQuantity, @OutStatus, @InStatus, @OutPostedBy, @OutPostedDate, @InPostedBy, @InPostedDate, @DeclaredOutQty, @DeclaredInQty, @DeclaredOutNote, @DeclaredInNote)", new object[] { "@BatchId", _IVProductionBatch.BatchId, "@BatchNo", _IVProductionBatch.BatchNo, "@BatchType", _IVProductionBatch.BatchType, "@FK_StockIdOut", _IVProductionBatch.FK_StockIdOut, "@FK_StockIdIn", _IVProductionBatch.FK_StockIdIn, "@TransactionDate", _dataContext.ConvertDateString(_IVProductionBatch.TransactionDate), "@DataPeriod", _IVProductionBatch.DataPeriod, "@Note", _IVProductionBatch.Note, "@BatchStatus", _IVProductionBatch.BatchStatus, "@TotalOutCost", _IVProductionBatch.TotalOutCost, "@TotalInQty", _IVProductionBatch.TotalInQty, "@AssemblyCount", _IVProductionBatch.AssemblyCount, "@CreateUser", _IVProductionBatch.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVProductionBatch.CreateDate), "@ModifyUser", _IVProductionBatch.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVProductionBatch.ModifyDate), "@Inactive", _IVProductionBatch.Inactive, "@IsOverrun", _IVProductionBatch.IsOverrun, "@TotalNetWeight", _IVProductionBatch.TotalNetWeight, "@ProductCode", _IVProductionBatch.ProductCode, "@LotCode", _IVProductionBatch.LotCode, "@ExpiredDate", _dataContext.ConvertDateString(_IVProductionBatch.ExpiredDate), "@TotalTargetQuantity", _IVProductionBatch.TotalTargetQuantity, "@OutStatus", _IVProductionBatch.OutStatus, "@InStatus", _IVProductionBatch.InStatus, "@OutPostedBy", _IVProductionBatch.OutPostedBy, "@OutPostedDate", _dataContext.ConvertDateString(_IVProductionBatch.OutPostedDate), "@InPostedBy", _IVProductionBatch.InPostedBy, "@InPostedDate", _dataContext.ConvertDateString(_IVProductionBatch.InPostedDate), "@DeclaredOutQty", _IVProductionBatch.DeclaredOutQty, "@DeclaredInQty", _IVProductionBatch.DeclaredInQty, "@DeclaredOutNote", _IVProductionBatch.DeclaredOutNote, "@DeclaredInNote", _IVProductionBatch.DeclaredInNote });
                return true;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Inserts the batches in list order, one statement each. The first exception ends the
        /// loop, and nothing here undoes rows already inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVProductionBatch> _IVProductionBatchs) {
            foreach (IVProductionBatch _IVProductionBatch in _IVProductionBatchs) {
                InsertOnSubmit(schema, _IVProductionBatch);
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose BatchId matches, including CreateUser and
        /// CreateDate. The object must therefore carry the stored values for fields that should
        /// stay unchanged. Returns the affected row count, which is 0 if no row has that BatchId.
        /// </summary>
        public int Update(string schema, IVProductionBatch _IVProductionBatch) {
            try {
                // BatchId is bound last and used only in the WHERE clause, so this overload never
                // changes a batch's key. The same six dates are converted as in the insert.
                return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVProductionBatch] SET BatchNo=@BatchNo, BatchType=@BatchType, FK_StockIdOut=@FK_StockIdOut, FK_StockIdIn=@FK_StockIdIn, TransactionDate=@TransactionDate, DataPeriod=@DataPeriod, Note=@Note, BatchStatus=@BatchStatus, TotalOutCost=@TotalOutCost, TotalInQty=@TotalInQty, AssemblyCount=@AssemblyCount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, IsOverrun=@IsOverrun, TotalNetWeight=@TotalNetWeight, ProductCode=@ProductCode, LotCode=@LotCode, ExpiredDate=@ExpiredDate, TotalTargetQuantity=@TotalTargetQuantity, OutStatus=@OutStatus, InStatus=@InStatus, OutPostedBy=@OutPostedBy, OutPostedDate=@OutPostedDate, InPostedBy=@InPostedBy, InPostedDate=@InPostedDate, DeclaredOutQty=@DeclaredOutQty, DeclaredInQty=@DeclaredInQty, DeclaredOutNote=@DeclaredOutNote, DeclaredInNote=@DeclaredInNote WHERE BatchId=@BatchId", new object[] { "@BatchNo", _IVProductionBatch.BatchNo, "@BatchType", _IVProductionBatch.BatchType, "@FK_StockIdOut", _IVProductionBatch.FK_StockIdOut, "@FK_StockIdIn", _IVProductionBatch.FK_StockIdIn, "@TransactionDate", _dataContext.ConvertDateString(_IVProductionBatch.TransactionDate), "@DataPeriod", _IVProductionBatch.DataPeriod, "@Note", _IVProductionBatch.Note, "@BatchStatus", _IVProductionBatch.BatchStatus, "@TotalOutCost", _IVProductionBatch.TotalOutCost, "@TotalInQty", _IVProductionBatch.TotalInQty, "@AssemblyCount", _IVProductionBatch.AssemblyCount, "@CreateUser", _IVProductionBatch.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVProductionBatch.CreateDate), "@ModifyUser", _IVProductionBatch.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVProductionBatch.ModifyDate), "@Inactive", _IVProductionBatch.Inactive, "@IsOverrun", _IVProductionBatch.IsOverrun, "@TotalNetWeight", _IVProductionBatch.TotalNetWeight, "@ProductCode", _IVProductionBatch.ProductCode, "@LotCode", _IVProductionBatch.LotCode, "@ExpiredDate", _dataContext.ConvertDateString(_IVProductionBatch.ExpiredDate), "@TotalTargetQuantity", _IVProductionBatch.TotalTargetQuantity, "@OutStatus", _IVProductionBatch.OutStatus, "@InStatus", _IVProductionBatch.InStatus, "@OutPostedBy", _IVProductionBatch.OutPostedBy, "@OutPostedDate", _dataContext.ConvertDateString(_IVProductionBatch.OutPostedDate), "@InPostedBy", _IVProductionBatch.InPostedBy, "@InPostedDate", _dataContext.ConvertDateString(_IVProductionBatch.InPostedDate), "@DeclaredOutQty", _IVProductionBatch.DeclaredOutQty, "@DeclaredInQty", _IVProductionBatch.DeclaredInQty, "@DeclaredOutNote", _IVProductionBatch.DeclaredOutNote, "@DeclaredInNote", _IVProductionBatch.DeclaredInNote, "@BatchId", _IVProductionBatch.BatchId });
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Applies the key-based Update to each batch in turn and ignores the counts, so a batch
        /// whose key matches no row is skipped without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVProductionBatch> _IVProductionBatchs) {
            foreach (IVProductionBatch _IVProductionBatch in _IVProductionBatchs) {
                Update(schema, _IVProductionBatch);
            }
        }

        /// <summary>
        /// This overload also sets BatchId and uses the caller's condition in place of a WHERE
        /// clause. Every matched row receives all fields from the single object, key included.
        /// Passing an empty condition updates every row in the table.
        /// </summary>
        public int Update(string schema, IVProductionBatch _IVProductionBatch, string condition) {
            try {
                return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVProductionBatch] SET BatchId=@BatchId, BatchNo=@BatchNo, BatchType=@BatchType, FK_StockIdOut=@FK_StockIdOut, FK_StockIdIn=@FK_StockIdIn, TransactionDate=@TransactionDate, DataPeriod=@DataPeriod, Note=@Note, BatchStatus=@BatchStatus, TotalOutCost=@TotalOutCost, TotalInQty=@TotalInQty, AssemblyCount=@AssemblyCount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, IsOverrun=@IsOverrun, TotalNetWeight=@TotalNetWeight, ProductCode=@ProductCode, LotCode=@LotCode, ExpiredDate=@ExpiredDate, TotalTargetQuantity=@TotalTargetQuantity, OutStatus=@OutStatus, InStatus=@InStatus, OutPostedBy=@OutPostedBy, OutPostedDate=@OutPostedDate, InPostedBy=@InPostedBy, InPostedDate=@InPostedDate, DeclaredOutQty=@DeclaredOutQty, DeclaredInQty=@DeclaredInQty, DeclaredOutNote=@DeclaredOutNote, DeclaredInNote=@DeclaredInNote " + condition, new object[] { "@BatchId", _IVProductionBatch.BatchId, "@BatchNo", _IVProductionBatch.BatchNo, "@BatchType", _IVProductionBatch.BatchType, "@FK_StockIdOut", _IVProductionBatch.FK_StockIdOut, "@FK_StockIdIn", _IVProductionBatch.FK_StockIdIn, "@TransactionDate", _dataContext.ConvertDateString(_IVProductionBatch.TransactionDate), "@DataPeriod", _IVProductionBatch.DataPeriod, "@Note", _IVProductionBatch.Note, "@BatchStatus", _IVProductionBatch.BatchStatus, "@TotalOutCost", _IVProductionBatch.TotalOutCost, "@TotalInQty", _IVProductionBatch.TotalInQty, "@AssemblyCount", _IVProductionBatch.AssemblyCount, "@CreateUser", _IVProductionBatch.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVProductionBatch.CreateDate), "@ModifyUser", _IVProductionBatch.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVProductionBatch.ModifyDate), "@Inactive", _IVProductionBatch.Inactive, "@IsOverrun", _IVProductionBatch.IsOverrun, "@TotalNetWeight", _IVProductionBatch.TotalNetWeight, "@ProductCode", _IVProductionBatch.ProductCode, "@LotCode", _IVProductionBatch.LotCode, "@ExpiredDate", _dataContext.ConvertDateString(_IVProductionBatch.ExpiredDate), "@TotalTargetQuantity", _IVProductionBatch.TotalTargetQuantity, "@OutStatus", _IVProductionBatch.OutStatus, "@InStatus", _IVProductionBatch.InStatus, "@OutPostedBy", _IVProductionBatch.OutPostedBy, "@OutPostedDate", _dataContext.ConvertDateString(_IVProductionBatch.OutPostedDate), "@InPostedBy", _IVProductionBatch.InPostedBy, "@InPostedDate", _dataContext.ConvertDateString(_IVProductionBatch.InPostedDate), "@DeclaredOutQty", _IVProductionBatch.DeclaredOutQty, "@DeclaredInQty", _IVProductionBatch.DeclaredInQty, "@DeclaredOutNote", _IVProductionBatch.DeclaredOutNote, "@DeclaredInNote", _IVProductionBatch.DeclaredInNote });
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Removes the row with this BatchId and returns how many rows were deleted, 0 or the
        /// number of matches.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid BatchId) {
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVProductionBatch] WHERE BatchId=@BatchId", new object[] { "@BatchId", BatchId });
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Reads only BatchId from the object; the rest of the object plays no part in the delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVProductionBatch _IVProductionBatch) {
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVProductionBatch] WHERE BatchId=@BatchId", new object[] { "@BatchId", _IVProductionBatch.BatchId });
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended straight after the table name and must hold its own WHERE
        /// clause. With an empty condition, every row in the table is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters) {
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVProductionBatch] " + condition, parameters);
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Calls the object overload once per batch, in list order, and discards the counts. An
        /// exception ends the loop with the earlier deletes already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVProductionBatch> _IVProductionBatchs) {
            foreach (IVProductionBatch _IVProductionBatch in _IVProductionBatchs) {
                DeleteOnSubmit(schema, _IVProductionBatch);
            }
        }

        #endregion

    }
}
