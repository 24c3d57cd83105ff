/*
 * Reads and writes rows of the IVPeriodStatus table, in a schema the caller names, through an
 * injected IDataContext, and maps them to IVPeriodStatus objects. Each statement is built by
 * pasting the schema name into the SQL text. Most methods also paste in a caller-supplied column
 * list or trailing clause, while values are passed separately as parameters. The list helpers loop
 * over the single-row methods, so each item costs one statement. No state is kept beyond the data
 * context given to the constructor, and errors reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
using Dapper;
using System.Data.SqlClient;

namespace TalneTor {
    public class MIVperiodstatus : IIVperiodstatus {

        #region ===== Constructors =====
        /// <summary>
        /// This is the only state. Every method sends its SQL here; the field is set once by the
        /// constructor and never replaced.
        /// </summary>
        IDataContext _dataContext;
        public MIVperiodstatus(IDataContext dataContext) {
            _dataContext = dataContext;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Returns every row and column of the table as an untyped DataTable. The schema is pasted
        /// into the SQL as written, so it must already be a valid schema identifier.
        /// </summary>
        public DataTable GetDataTable(string schema) {
            // The catch rethrows with a bare throw, so the original exception and its stack trace
            // reach the caller unchanged; the other methods use the same pattern.
            try {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVPeriodStatus]");
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition is appended after the table name verbatim, so it must carry its own
        /// keyword such as WHERE or ORDER BY; an empty string returns all rows. The parameters go
        /// unchanged to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters) {
            try {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVPeriodStatus] " + condition, parameters);
            }
            catch { throw; }
        }

        public List<IVPeriodStatus> GetListObject(string schema) {
            try {
                string sql = "SELECT A.* FROM "+schema+".[IVPeriodStatus] A";
                return _dataContext.Query<IVPeriodStatus>(sql).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// The table is aliased A, so a condition may refer to A.column. Unlike GetDataTable, this
        /// path first converts the parameters with SqlParamBuilder.Build and then hands them to
        /// Query.
        /// </summary>
        public List<IVPeriodStatus> GetListObject(string schema, string condition, params object[] parameters) {
            try {
                string sql = "SELECT A.* FROM "+schema+".[IVPeriodStatus] A " + condition;
                return _dataContext.Query<IVPeriodStatus>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }

        /// <summary>
        /// The columns string is spliced into the SELECT list, and the rows are mapped to
        /// IVPeriodStatus with the DataTable ToList extension rather than by Query.
        /// </summary>
        public List<IVPeriodStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                DataTable dt;
                // Any take of zero or below returns the full result and ignores skip; for example,
                // take 0 with skip 50 still reads every matching row.
                if (take <= 0 || (take == 0 && skip == 0)) {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[IVPeriodStatus] A " + condition, parameters);
                }
                else {
                    // The skip value is passed before take, so take 10 with skip 20 becomes
                    // GetDataRows(sql, 20, 10, parameters).
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[IVPeriodStatus] A " + condition, skip, take, parameters);
                }
                return dt.ToList<IVPeriodStatus>();
            }
            catch { throw; }

        }

        public IVPeriodStatus GetObject(string schema, System.Guid PeriodStatusId) {
            try {
                string sql = "SELECT A.* FROM "+schema+".[IVPeriodStatus] A WHERE PeriodStatusId=@PeriodStatusId ";
                return _dataContext.QuerySingle<IVPeriodStatus>(sql, new { PeriodStatusId = PeriodStatusId});
            }
            catch { throw; }
        }

        /// <summary>
        /// What happens when zero or several rows match is left to the data context's QuerySingle.
        /// </summary>
        public IVPeriodStatus GetObject(string schema, string condition, params object[] parameters) {
            try {
                string sql = "SELECT A.* FROM "+schema+".[IVPeriodStatus] A " + condition;
                return _dataContext.QuerySingle<IVPeriodStatus>(sql, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        /// <summary>
        /// Reads through GetData rather than QuerySingle, so an empty result gives null instead of
        /// reaching the mapper.
        /// </summary>
        public IVPeriodStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters) {
            try {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[IVPeriodStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0) {
                    return dt.ToObject<IVPeriodStatus>();
                }
                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Writes one row using the key the caller already placed in PeriodStatusId; nothing here
        /// generates a key. The method returns true whenever ExecuteNonQuery returns, ignoring its
        /// row count, and a failure surfaces as an exception rather than as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVPeriodStatus _IVPeriodStatus) {
            try {
                // The array alternates parameter names and values. The five date fields pass
                // through ConvertDateString before binding, and the others are bound as they are.
                // A new column needs matching entries in the column list, the VALUES list and this
                // array.
                _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[IVPeriodStatus](PeriodStatusId, FK_StockId, DataPeriod, Status, ClosedBy, ClosedDate, LockedBy, LockedDate, Note, CreateDate, StartDate, EndDate) VALUES(@PeriodStatusId, @FK_StockId, @DataPeriod, @Status, @ClosedBy, @ClosedDate, @LockedBy, @LockedDate, @Note, @CreateDate, @StartDate, @EndDate)", new object[] { "@PeriodStatusId", _IVPeriodStatus.PeriodStatusId, "@FK_StockId", _IVPeriodStatus.FK_StockId, "@DataPeriod", _IVPeriodStatus.DataPeriod, "@Status", _IVPeriodStatus.Status, "@ClosedBy", _IVPeriodStatus.ClosedBy, "@ClosedDate", _dataContext.ConvertDateString(_IVPeriodStatus.ClosedDate), "@LockedBy", _IVPeriodStatus.LockedBy, "@LockedDate", _dataContext.ConvertDateString(_IVPeriodStatus.LockedDate), "@Note", _IVPeriodStatus.Note, "@CreateDate", _dataContext.ConvertDateString(_IVPeriodStatus.CreateDate), "@StartDate", _dataContext.ConvertDateString(_IVPeriodStatus.StartDate), "@EndDate", _dataContext.ConvertDateString(_IVPeriodStatus.EndDate) });
                return true;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Inserts the items one at a time in list order. The loop stops at the first exception,
        /// and this method does not roll back rows already sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVPeriodStatus> _IVPeriodStatuss) {
            foreach (IVPeriodStatus _IVPeriodStatus in _IVPeriodStatuss) {
                InsertOnSubmit(schema, _IVPeriodStatus);
            }
        }

        /// <summary>
        /// Overwrites every column except the key with the object's values, so fields left at their
        /// defaults are written too. Returns the affected row count, which is 0 when no row has
        /// that PeriodStatusId.
        /// </summary>
        public int Update(string schema, IVPeriodStatus _IVPeriodStatus) {
            try {
                // The key appears only in the WHERE clause, so this overload cannot change it.
                return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVPeriodStatus] SET FK_StockId=@FK_StockId, DataPeriod=@DataPeriod, Status=@Status, ClosedBy=@ClosedBy, ClosedDate=@ClosedDate, LockedBy=@LockedBy, LockedDate=@LockedDate, Note=@Note, CreateDate=@CreateDate, StartDate=@StartDate, EndDate=@EndDate WHERE PeriodStatusId=@PeriodStatusId", new object[] { "@FK_StockId", _IVPeriodStatus.FK_StockId, "@DataPeriod", _IVPeriodStatus.DataPeriod, "@Status", _IVPeriodStatus.Status, "@ClosedBy", _IVPeriodStatus.ClosedBy, "@ClosedDate", _dataContext.ConvertDateString(_IVPeriodStatus.ClosedDate), "@LockedBy", _IVPeriodStatus.LockedBy, "@LockedDate", _dataContext.ConvertDateString(_IVPeriodStatus.LockedDate), "@Note", _IVPeriodStatus.Note, "@CreateDate", _dataContext.ConvertDateString(_IVPeriodStatus.CreateDate), "@StartDate", _dataContext.ConvertDateString(_IVPeriodStatus.StartDate), "@EndDate", _dataContext.ConvertDateString(_IVPeriodStatus.EndDate), "@PeriodStatusId", _IVPeriodStatus.PeriodStatusId });
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Calls the key-based Update once per item and discards the counts, so items with no
        /// matching row pass without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVPeriodStatus> _IVPeriodStatuss) {
            foreach (IVPeriodStatus _IVPeriodStatus in _IVPeriodStatuss) {
                Update(schema, _IVPeriodStatus);
            }
        }

        /// <summary>
        /// Here the key is also in the SET list, and the caller's condition takes the place of the
        /// WHERE clause. Every row the condition matches receives all columns, PeriodStatusId
        /// included, from this one object. An empty condition applies the update to every row in
        /// the table.
        /// </summary>
        public int Update(string schema, IVPeriodStatus _IVPeriodStatus, string condition) {
            try {
                return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVPeriodStatus] SET PeriodStatusId=@PeriodStatusId, FK_StockId=@FK_StockId, DataPeriod=@DataPeriod, Status=@Status, ClosedBy=@ClosedBy, ClosedDate=@ClosedDate, LockedBy=@LockedBy, LockedDate=@LockedDate, Note=@Note, CreateDate=@CreateDate, StartDate=@StartDate, EndDate=@EndDate " + condition, new object[] { "@PeriodStatusId", _IVPeriodStatus.PeriodStatusId, "@FK_StockId", _IVPeriodStatus.FK_StockId, "@DataPeriod", _IVPeriodStatus.DataPeriod, "@Status", _IVPeriodStatus.Status, "@ClosedBy", _IVPeriodStatus.ClosedBy, "@ClosedDate", _dataContext.ConvertDateString(_IVPeriodStatus.ClosedDate), "@LockedBy", _IVPeriodStatus.LockedBy, "@LockedDate", _dataContext.ConvertDateString(_IVPeriodStatus.LockedDate), "@Note", _IVPeriodStatus.Note, "@CreateDate", _dataContext.ConvertDateString(_IVPeriodStatus.CreateDate), "@StartDate", _dataContext.ConvertDateString(_IVPeriodStatus.StartDate), "@EndDate", _dataContext.ConvertDateString(_IVPeriodStatus.EndDate) });
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Returns the number of rows removed, or 0 if no row matched.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid PeriodStatusId) {
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVPeriodStatus] WHERE PeriodStatusId=@PeriodStatusId", new object[] { "@PeriodStatusId", PeriodStatusId });
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Reads only PeriodStatusId from the passed object; its other fields are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVPeriodStatus _IVPeriodStatus) {
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVPeriodStatus] WHERE PeriodStatusId=@PeriodStatusId", new object[] { "@PeriodStatusId", _IVPeriodStatus.PeriodStatusId });
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// The condition supplies its own WHERE clause. An empty condition deletes every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters) {
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVPeriodStatus] " + condition, parameters);
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Deletes the items one by one through the object overload and discards the counts. An
        /// exception stops the loop after the earlier deletes have already been sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVPeriodStatus> _IVPeriodStatuss) {
            foreach (IVPeriodStatus _IVPeriodStatus in _IVPeriodStatuss) {
                DeleteOnSubmit(schema, _IVPeriodStatus);
            }
        }

        #endregion

    }
}
