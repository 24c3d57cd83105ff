/*
 * Reads, writes and deletes rows of the IVDGIssue table in a schema the caller names, all through
 * the one IDataContext given to the constructor. Each single-row method builds one SQL statement
 * from the schema, the bracketed table name and, in the condition overloads, a clause the caller
 * writes, then passes it to GetData, GetDataRows, Query, QuerySingle or ExecuteNonQuery. Reads
 * return a DataTable or map rows onto IVDGIssue objects; writes bind each column from an IVDGIssue
 * and send its four dates through ConvertDateString. The list methods loop over the single-row
 * methods and open no transaction of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so one instance can serve any schema; the schema is
    /// given again on every call.
    /// </summary>
    public class MIVdgissue : IIVdgissue
    {
        /// <summary>
        /// Set once in the constructor and used by every method; a null context only fails at the
        /// first call.
        /// </summary>
        private IDataContext _dataContext;

        public MIVdgissue(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every column of every row, unfiltered and unmapped, as whatever DataTable
        /// GetData builds.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema goes in front of the bracketed table name as is, so "dbo" gives
                // "SELECT * FROM dbo.[IVDGIssue]".
                string sqlComm = "SELECT * FROM " + schema + ".[IVDGIssue]";
                return _dataContext.GetData(sqlComm);
            }
            catch
            {
                // Rethrows the original exception unchanged, so callers see the data context's
                // error and stack trace.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is given to the table here, so a condition written for the other
                // methods that uses "A." will not resolve.
                string sqlComm = "SELECT * FROM " + schema + ".[IVDGIssue] " + condition;
                return _dataContext.GetData(sqlComm, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row to IVDGIssue through Query and copies the result into a new list.
        /// </summary>
        public List<IVDGIssue> GetListObject(string schema)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssue] A";

                // Passes null because the statement has no parameters.
                return _dataContext.Query<IVDGIssue>(sqlComm, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same as the overload above, but the condition is appended after alias A, so it can refer
        /// to columns as A.Name.
        /// </summary>
        public List<IVDGIssue> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssue] A " + condition;

                // Unlike GetDataTable and the delete overload, the parameters go through
                // SqlParamBuilder.Build before Query receives them.
                var dbArgs = SqlParamBuilder.Build(parameters);

                return _dataContext.Query<IVDGIssue>(sqlComm, dbArgs).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The columns text is placed in the SELECT as given, so it may list columns, "A.*" or
        /// expressions over alias A; only columns that exist on IVDGIssue can land on the objects.
        /// </summary>
        public List<IVDGIssue> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less reads every matching row and ignores skip: take 0 with
                // skip 20 still returns all rows, while take 10 with skip 20 asks for ten rows
                // after the first twenty.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVDGIssue] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVDGIssue] A " + condition, skip, take, parameters);
                }

                // Rows are mapped from the DataTable, not through Query, so no SqlParamBuilder
                // step is involved here.
                return dt.ToList<IVDGIssue>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one issue by its IssueId key.
        /// </summary>
        public IVDGIssue GetObject(string schema, Guid IssueId)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssue] A WHERE IssueId=@IssueId ";

                // The anonymous object's property name IssueId supplies the @IssueId parameter;
                // renaming the argument would break that match.
                return _dataContext.QuerySingle<IVDGIssue>(sqlComm, new { IssueId });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns whatever QuerySingle yields for the caller's condition; the condition should
        /// pick out one row.
        /// </summary>
        public IVDGIssue GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssue] A " + condition;

                var dbArgs = SqlParamBuilder.Build(parameters);

                return _dataContext.QuerySingle<IVDGIssue>(sqlComm, dbArgs);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads through GetData and maps the table to one object, so the columns text decides
        /// which properties get filled.
        /// </summary>
        public IVDGIssue GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVDGIssue] A " + condition, parameters);
                // With no matching rows the method returns null rather than throwing.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVDGIssue>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all eighteen columns, including the caller-supplied IssueId; the key is not
        /// generated here.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVDGIssue _IVDGIssue)
        {
            try
            {
                string sqlComm = "INSERT INTO " + schema + ".[IVDGIssue](IssueId, IssueNo, IssueDate, DataPeriod, Shift, FK_StockOut, FK_StockIn, Note, Status, PostedBy, PostedDate, FK_TransactionOutId, TotalAmount, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@IssueId, @IssueNo, @IssueDate, @DataPeriod, @Shift, @FK_StockOut, @FK_StockIn, @Note, @Status, @PostedBy, @PostedDate, @FK_TransactionOutId, @TotalAmount, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)";

                // Arguments alternate name then value; the four date fields pass through
                // ConvertDateString, while the rest are bound as they are.
                _dataContext.ExecuteNonQuery(sqlComm,
                    "@IssueId", _IVDGIssue.IssueId,
                    "@IssueNo", _IVDGIssue.IssueNo,
                    "@IssueDate", _dataContext.ConvertDateString(_IVDGIssue.IssueDate),
                    "@DataPeriod", _IVDGIssue.DataPeriod,
                    "@Shift", _IVDGIssue.Shift,
                    "@FK_StockOut", _IVDGIssue.FK_StockOut,
                    "@FK_StockIn", _IVDGIssue.FK_StockIn,
                    "@Note", _IVDGIssue.Note,
                    "@Status", _IVDGIssue.Status,
                    "@PostedBy", _IVDGIssue.PostedBy,
                    "@PostedDate", _dataContext.ConvertDateString(_IVDGIssue.PostedDate),
                    "@FK_TransactionOutId", _IVDGIssue.FK_TransactionOutId,
                    "@TotalAmount", _IVDGIssue.TotalAmount,
                    "@CreateUser", _IVDGIssue.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_IVDGIssue.CreateDate),
                    "@ModifyUser", _IVDGIssue.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_IVDGIssue.ModifyDate),
                    "@Inactive", _IVDGIssue.Inactive
                );

                // Returns true whenever ExecuteNonQuery does not throw; any failure comes out as
                // the rethrown exception, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one item per call; an exception stops the loop at that item, and items already
        /// sent are not undone here.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVDGIssue> _IVDGIssues)
        {
            foreach (var _IVDGIssue in _IVDGIssues)
            {
                InsertOnSubmit(schema, _IVDGIssue);
            }
        }

        /// <summary>
        /// Finds the row by IssueId and overwrites every other column, returning what
        /// ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, IVDGIssue _IVDGIssue)
        {
            try
            {
                // IssueId appears only in the WHERE clause, so this overload cannot change a row's
                // key.
                string sqlComm = "UPDATE " + schema + ".[IVDGIssue] SET IssueNo=@IssueNo, IssueDate=@IssueDate, DataPeriod=@DataPeriod, Shift=@Shift, FK_StockOut=@FK_StockOut, FK_StockIn=@FK_StockIn, Note=@Note, Status=@Status, PostedBy=@PostedBy, PostedDate=@PostedDate, FK_TransactionOutId=@FK_TransactionOutId, TotalAmount=@TotalAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE IssueId=@IssueId";

                // The key is bound last, matching its place in the WHERE clause rather than in the
                // column list.
                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@IssueNo", _IVDGIssue.IssueNo,
                    "@IssueDate", _dataContext.ConvertDateString(_IVDGIssue.IssueDate),
                    "@DataPeriod", _IVDGIssue.DataPeriod,
                    "@Shift", _IVDGIssue.Shift,
                    "@FK_StockOut", _IVDGIssue.FK_StockOut,
                    "@FK_StockIn", _IVDGIssue.FK_StockIn,
                    "@Note", _IVDGIssue.Note,
                    "@Status", _IVDGIssue.Status,
                    "@PostedBy", _IVDGIssue.PostedBy,
                    "@PostedDate", _dataContext.ConvertDateString(_IVDGIssue.PostedDate),
                    "@FK_TransactionOutId", _IVDGIssue.FK_TransactionOutId,
                    "@TotalAmount", _IVDGIssue.TotalAmount,
                    "@CreateUser", _IVDGIssue.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_IVDGIssue.CreateDate),
                    "@ModifyUser", _IVDGIssue.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_IVDGIssue.ModifyDate),
                    "@Inactive", _IVDGIssue.Inactive,
                    "@IssueId", _IVDGIssue.IssueId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item in turn and drops each returned count, so an item whose
        /// IssueId matches no row passes silently.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVDGIssue> _IVDGIssues)
        {
            foreach (var _IVDGIssue in _IVDGIssues)
            {
                Update(schema, _IVDGIssue);
            }
        }

        /// <summary>
        /// Sets every column including IssueId, on whichever rows the condition picks; the
        /// condition can only use these eighteen parameter names, since no other parameters are
        /// taken.
        /// </summary>
        public int Update(string schema, IVDGIssue _IVDGIssue, string condition)
        {
            try
            {
                // The condition is the whole filter: an empty string leaves no WHERE clause, so
                // the statement applies to every row in the table.
                string sqlComm = "UPDATE " + schema + ".[IVDGIssue] SET IssueId=@IssueId, IssueNo=@IssueNo, IssueDate=@IssueDate, DataPeriod=@DataPeriod, Shift=@Shift, FK_StockOut=@FK_StockOut, FK_StockIn=@FK_StockIn, Note=@Note, Status=@Status, PostedBy=@PostedBy, PostedDate=@PostedDate, FK_TransactionOutId=@FK_TransactionOutId, TotalAmount=@TotalAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition;

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@IssueId", _IVDGIssue.IssueId,
                    "@IssueNo", _IVDGIssue.IssueNo,
                    "@IssueDate", _dataContext.ConvertDateString(_IVDGIssue.IssueDate),
                    "@DataPeriod", _IVDGIssue.DataPeriod,
                    "@Shift", _IVDGIssue.Shift,
                    "@FK_StockOut", _IVDGIssue.FK_StockOut,
                    "@FK_StockIn", _IVDGIssue.FK_StockIn,
                    "@Note", _IVDGIssue.Note,
                    "@Status", _IVDGIssue.Status,
                    "@PostedBy", _IVDGIssue.PostedBy,
                    "@PostedDate", _dataContext.ConvertDateString(_IVDGIssue.PostedDate),
                    "@FK_TransactionOutId", _IVDGIssue.FK_TransactionOutId,
                    "@TotalAmount", _IVDGIssue.TotalAmount,
                    "@CreateUser", _IVDGIssue.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_IVDGIssue.CreateDate),
                    "@ModifyUser", _IVDGIssue.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_IVDGIssue.ModifyDate),
                    "@Inactive", _IVDGIssue.Inactive
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key alone and returns ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid IssueId)
        {
            try
            {
                string sqlComm = "DELETE FROM " + schema + ".[IVDGIssue] WHERE IssueId=@IssueId";

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@IssueId", IssueId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's IssueId is read; its other fields play no part in the delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVDGIssue _IVDGIssue)
        {
            try
            {
                string sqlComm = "DELETE FROM " + schema + ".[IVDGIssue] WHERE IssueId=@IssueId";

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@IssueId", _IVDGIssue.IssueId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The table has no alias here and the parameters go straight to ExecuteNonQuery; an empty
        /// condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "DELETE FROM " + schema + ".[IVDGIssue] " + condition;

                return _dataContext.ExecuteNonQuery(sqlComm, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by each item's IssueId in turn; an exception ends the loop with earlier deletes
        /// already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVDGIssue> _IVDGIssues)
        {
            foreach (var _IVDGIssue in _IVDGIssues)
            {
                DeleteOnSubmit(schema, _IVDGIssue);
            }
        }
    }
}
