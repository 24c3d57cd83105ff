/*
 * Reads, writes and deletes rows of the IVDGIssueDetail table in a caller-named schema, using the
 * single IDataContext given to the constructor. Each single-row method joins the schema, the
 * bracketed table name and any caller-written clause into one SQL statement and hands it to the
 * context's query or execute method. Rows come back as a DataTable or as IVDGIssueDetail objects;
 * inserts and updates bind all sixteen columns from an object, with ExpiryDate passed through
 * ConvertDateString. Batch methods simply repeat the single-row calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Carries no per-schema state; every call names its schema again.
    /// </summary>
    public class MIVdgissuedetail : IIVdgissuedetail
    {
        /// <summary>
        /// Shared by every method; it is only assigned in the constructor.
        /// </summary>
        private IDataContext _dataContext;

        public MIVdgissuedetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the detail table as a raw DataTable.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" this yields "SELECT * FROM dbo.[IVDGIssueDetail]"; the schema
                // text is not bracketed or checked.
                string sqlComm = "SELECT * FROM " + schema + ".[IVDGIssueDetail]";
                return _dataContext.GetData(sqlComm);
            }
            catch
            {
                // The bare rethrow keeps the original exception and its stack trace for the
                // caller.
                throw;
            }
        }

        /// <summary>
        /// The table is not aliased in this statement, and the parameters reach GetData exactly as
        /// passed.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows a single space, so it must start with its own keyword such
                // as WHERE or ORDER BY.
                string sqlComm = "SELECT * FROM " + schema + ".[IVDGIssueDetail] " + condition;
                return _dataContext.GetData(sqlComm, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads all rows and maps each to IVDGIssueDetail through Query; no filtering by
        /// FK_IssueId happens here.
        /// </summary>
        public List<IVDGIssueDetail> GetListObject(string schema)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssueDetail] A";

                return _dataContext.Query<IVDGIssueDetail>(sqlComm, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<IVDGIssueDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssueDetail] A " + condition;

                // Parameters are converted by SqlParamBuilder.Build before Query, unlike the
                // DataTable and delete overloads.
                var dbArgs = SqlParamBuilder.Build(parameters);

                return _dataContext.Query<IVDGIssueDetail>(sqlComm, dbArgs).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the caller choose the selected columns and page the result; unselected properties
        /// stay at whatever ToList leaves them.
        /// </summary>
        public List<IVDGIssueDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less reads all matching rows with skip ignored; take 5 with
                // skip 10 requests five rows after the first ten.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVDGIssueDetail] A " + condition, parameters);
                }
                else
                {
                    // Skip is passed before take, opposite to this method's own parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVDGIssueDetail] A " + condition, skip, take, parameters);
                }

                // Mapping here goes through the DataTable, not Query.
                return dt.ToList<IVDGIssueDetail>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches one detail line by its DetailId key.
        /// </summary>
        public IVDGIssueDetail GetObject(string schema, Guid DetailId)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssueDetail] A WHERE DetailId=@DetailId ";

                // The anonymous property name DetailId supplies @DetailId, so the two names must
                // stay equal.
                return _dataContext.QuerySingle<IVDGIssueDetail>(sqlComm, new { DetailId });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// QuerySingle receives the built parameters; the condition is expected to select a single
        /// row.
        /// </summary>
        public IVDGIssueDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssueDetail] A " + condition;

                var dbArgs = SqlParamBuilder.Build(parameters);

                return _dataContext.QuerySingle<IVDGIssueDetail>(sqlComm, dbArgs);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps the first result through ToObject only when at least one row came back.
        /// </summary>
        public IVDGIssueDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVDGIssueDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVDGIssueDetail>();
                }
                // An empty result gives null instead of an exception.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts all sixteen columns with the caller's DetailId; FK_IssueId is stored as given,
        /// and nothing here checks it against IVDGIssue.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVDGIssueDetail _IVDGIssueDetail)
        {
            try
            {
                string sqlComm = "INSERT INTO " + schema + ".[IVDGIssueDetail](DetailId, FK_IssueId, FK_InventoryItem, LotNo, ExpiryDate, Quantity, UnitName, Price, TotalPrice, FK_GLProductionOrder, FK_TransactionOutDetailId, Note, LineNumber, FK_POLinkId, Source, BomQty) VALUES(@DetailId, @FK_IssueId, @FK_InventoryItem, @LotNo, @ExpiryDate, @Quantity, @UnitName, @Price, @TotalPrice, @FK_GLProductionOrder, @FK_TransactionOutDetailId, @Note, @LineNumber, @FK_POLinkId, @Source, @BomQty)";

                // Names and values alternate; only ExpiryDate is sent through ConvertDateString
                // before binding.
                _dataContext.ExecuteNonQuery(sqlComm,
                    "@DetailId", _IVDGIssueDetail.DetailId,
                    "@FK_IssueId", _IVDGIssueDetail.FK_IssueId,
                    "@FK_InventoryItem", _IVDGIssueDetail.FK_InventoryItem,
                    "@LotNo", _IVDGIssueDetail.LotNo,
                    "@ExpiryDate", _dataContext.ConvertDateString(_IVDGIssueDetail.ExpiryDate),
                    "@Quantity", _IVDGIssueDetail.Quantity,
                    "@UnitName", _IVDGIssueDetail.UnitName,
                    "@Price", _IVDGIssueDetail.Price,
                    "@TotalPrice", _IVDGIssueDetail.TotalPrice,
                    "@FK_GLProductionOrder", _IVDGIssueDetail.FK_GLProductionOrder,
                    "@FK_TransactionOutDetailId", _IVDGIssueDetail.FK_TransactionOutDetailId,
                    "@Note", _IVDGIssueDetail.Note,
                    "@LineNumber", _IVDGIssueDetail.LineNumber,
                    "@FK_POLinkId", _IVDGIssueDetail.FK_POLinkId,
                    "@Source", _IVDGIssueDetail.Source,
                    "@BomQty", _IVDGIssueDetail.BomQty
                );

                // Success is always reported as true; failures surface only as the rethrown
                // exception.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// One insert per item; an exception stops the loop with earlier items already inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVDGIssueDetail> _IVDGIssueDetails)
        {
            foreach (var _IVDGIssueDetail in _IVDGIssueDetails)
            {
                InsertOnSubmit(schema, _IVDGIssueDetail);
            }
        }

        /// <summary>
        /// Matches the row by DetailId and overwrites the other fifteen columns, returning
        /// ExecuteNonQuery's result.
        /// </summary>
        public int Update(string schema, IVDGIssueDetail _IVDGIssueDetail)
        {
            try
            {
                // DetailId is only in the WHERE clause, so this overload never changes the key.
                string sqlComm = "UPDATE " + schema + ".[IVDGIssueDetail] SET FK_IssueId=@FK_IssueId, FK_InventoryItem=@FK_InventoryItem, LotNo=@LotNo, ExpiryDate=@ExpiryDate, Quantity=@Quantity, UnitName=@UnitName, Price=@Price, TotalPrice=@TotalPrice, FK_GLProductionOrder=@FK_GLProductionOrder, FK_TransactionOutDetailId=@FK_TransactionOutDetailId, Note=@Note, LineNumber=@LineNumber, FK_POLinkId=@FK_POLinkId, Source=@Source, BomQty=@BomQty WHERE DetailId=@DetailId";

                // DetailId is bound last, after the SET values, to match its place in the
                // statement.
                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@FK_IssueId", _IVDGIssueDetail.FK_IssueId,
                    "@FK_InventoryItem", _IVDGIssueDetail.FK_InventoryItem,
                    "@LotNo", _IVDGIssueDetail.LotNo,
                    "@ExpiryDate", _dataContext.ConvertDateString(_IVDGIssueDetail.ExpiryDate),
                    "@Quantity", _IVDGIssueDetail.Quantity,
                    "@UnitName", _IVDGIssueDetail.UnitName,
                    "@Price", _IVDGIssueDetail.Price,
                    "@TotalPrice", _IVDGIssueDetail.TotalPrice,
                    "@FK_GLProductionOrder", _IVDGIssueDetail.FK_GLProductionOrder,
                    "@FK_TransactionOutDetailId", _IVDGIssueDetail.FK_TransactionOutDetailId,
                    "@Note", _IVDGIssueDetail.Note,
                    "@LineNumber", _IVDGIssueDetail.LineNumber,
                    "@FK_POLinkId", _IVDGIssueDetail.FK_POLinkId,
                    "@Source", _IVDGIssueDetail.Source,
                    "@BomQty", _IVDGIssueDetail.BomQty,
                    "@DetailId", _IVDGIssueDetail.DetailId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item in turn and discards the returned counts, so items whose DetailId
        /// matches no row pass unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVDGIssueDetail> _IVDGIssueDetails)
        {
            foreach (var _IVDGIssueDetail in _IVDGIssueDetails)
            {
                Update(schema, _IVDGIssueDetail);
            }
        }

        /// <summary>
        /// Sets all columns including DetailId on the rows the condition selects; the condition may
        /// only refer to these sixteen parameter names.
        /// </summary>
        public int Update(string schema, IVDGIssueDetail _IVDGIssueDetail, string condition)
        {
            try
            {
                // An empty condition means no WHERE clause, and every row in the table is
                // overwritten.
                string sqlComm = "UPDATE " + schema + ".[IVDGIssueDetail] SET DetailId=@DetailId, FK_IssueId=@FK_IssueId, FK_InventoryItem=@FK_InventoryItem, LotNo=@LotNo, ExpiryDate=@ExpiryDate, Quantity=@Quantity, UnitName=@UnitName, Price=@Price, TotalPrice=@TotalPrice, FK_GLProductionOrder=@FK_GLProductionOrder, FK_TransactionOutDetailId=@FK_TransactionOutDetailId, Note=@Note, LineNumber=@LineNumber, FK_POLinkId=@FK_POLinkId, Source=@Source, BomQty=@BomQty " + condition;

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@DetailId", _IVDGIssueDetail.DetailId,
                    "@FK_IssueId", _IVDGIssueDetail.FK_IssueId,
                    "@FK_InventoryItem", _IVDGIssueDetail.FK_InventoryItem,
                    "@LotNo", _IVDGIssueDetail.LotNo,
                    "@ExpiryDate", _dataContext.ConvertDateString(_IVDGIssueDetail.ExpiryDate),
                    "@Quantity", _IVDGIssueDetail.Quantity,
                    "@UnitName", _IVDGIssueDetail.UnitName,
                    "@Price", _IVDGIssueDetail.Price,
                    "@TotalPrice", _IVDGIssueDetail.TotalPrice,
                    "@FK_GLProductionOrder", _IVDGIssueDetail.FK_GLProductionOrder,
                    "@FK_TransactionOutDetailId", _IVDGIssueDetail.FK_TransactionOutDetailId,
                    "@Note", _IVDGIssueDetail.Note,
                    "@LineNumber", _IVDGIssueDetail.LineNumber,
                    "@FK_POLinkId", _IVDGIssueDetail.FK_POLinkId,
                    "@Source", _IVDGIssueDetail.Source,
                    "@BomQty", _IVDGIssueDetail.BomQty
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the line whose DetailId matches and returns ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DetailId)
        {
            try
            {
                string sqlComm = "DELETE FROM " + schema + ".[IVDGIssueDetail] WHERE DetailId=@DetailId";

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@DetailId", DetailId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only DetailId from the object; other fields are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVDGIssueDetail _IVDGIssueDetail)
        {
            try
            {
                string sqlComm = "DELETE FROM " + schema + ".[IVDGIssueDetail] WHERE DetailId=@DetailId";

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@DetailId", _IVDGIssueDetail.DetailId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The table has no alias here; an empty condition removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "DELETE FROM " + schema + ".[IVDGIssueDetail] " + condition;

                return _dataContext.ExecuteNonQuery(sqlComm, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by each item's DetailId in turn; a failure ends the loop with earlier deletes
        /// already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVDGIssueDetail> _IVDGIssueDetails)
        {
            foreach (var _IVDGIssueDetail in _IVDGIssueDetails)
            {
                DeleteOnSubmit(schema, _IVDGIssueDetail);
            }
        }
    }
}
