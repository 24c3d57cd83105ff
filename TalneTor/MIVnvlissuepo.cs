/*
 * Reads and writes rows of the IVNVLIssuePO table in a schema the caller names, with each row
 * keyed by the POLinkId Guid. Each query method builds its SQL text by joining the schema, the
 * bracketed table name and any caller-written column list or condition. It then passes that text
 * to the injected IDataContext, which runs it and maps the results. Reads return a DataTable, a
 * list or one object. Writes go through ExecuteNonQuery with name and value pairs. The three batch
 * methods loop over the single-row methods, so each item runs as its own statement.
 */
using System;
using ElleDor;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// The only state is the data context. The schema is passed on every call, so one instance can
    /// serve several schemas.
    /// </summary>
    public class MIVnvlissuepo : IIVnvlissuepo
    {
        /// <summary>
        /// Set once in the constructor and used by every query. Nothing here checks it for null, so
        /// a null context fails on the first call.
        /// </summary>
        IDataContext _dataContext;
        public MIVnvlissuepo(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every column and row without mapping. The schema text goes straight into the
        /// SQL, so it must already be a usable schema name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVNVLIssuePO]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The table has no alias in this query, so condition must name columns bare rather than as
        /// A.column. The parameters are passed to GetData exactly as given.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVNVLIssuePO] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<IVNVLIssuePO> GetListObject(string schema)
        {
            try
            {
                // The alias A lets a caller's condition use the same A.column form as the other
                // list queries.
                var query = "SELECT A.* FROM "+ schema + ".[IVNVLIssuePO] A";
                return _dataContext.Query<IVNVLIssuePO>(query).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<IVNVLIssuePO> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVNVLIssuePO] A " + condition;
                // condition follows the alias and can hold a WHERE clause, an ORDER BY clause or
                // both. The parameters are first turned into a parameter object by
                // SqlParamBuilder.Build, unlike the DataTable paths, which pass them raw.
                return _dataContext.Query<IVNVLIssuePO>(query, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns becomes the select list, so only the named columns are read from the table
        /// before ToList maps the rows.
        /// </summary>
        public List<IVNVLIssuePO> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less means no paging. With take 0 and skip 10, the whole
                // result comes back and skip is ignored. With take 20 and skip 40, GetDataRows is
                // called with skip 40 first and take 20 second.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVNVLIssuePO] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVNVLIssuePO] A " + condition, skip, take, parameters);
                }
                return dt.ToList<IVNVLIssuePO>();
            }
            catch
            {
                throw;
            }
        }
        public IVNVLIssuePO GetObject(string schema, Guid POLinkId)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVNVLIssuePO] A WHERE POLinkId=@POLinkId ";
                // The anonymous object carries a property named after the @POLinkId placeholder in
                // the query.
                return _dataContext.QuerySingle<IVNVLIssuePO>(query, new
                {
                    POLinkId = POLinkId,
                });
            }
            catch
            {
                throw;
            }
        }
        public IVNVLIssuePO GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM "+ schema + ".[IVNVLIssuePO] A " + condition;
                return _dataContext.QuerySingle<IVNVLIssuePO>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the listed columns, like GetListObjectLimit, but returns a single object
        /// instead of a list.
        /// </summary>
        public IVNVLIssuePO GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVNVLIssuePO] A " + condition, parameters);
                // An empty table returns null without reaching ToObject, so callers must check for
                // null.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVNVLIssuePO>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all seven columns, including the key, so the caller must set POLinkId first. In
        /// this code the method returns true or throws; it never returns false.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVNVLIssuePO _IVNVLIssuePO)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO "+ schema + ".[IVNVLIssuePO](POLinkId, FK_IssueId, FK_GLProductionOrder, PlannedNetWeight, PlannedQty, Note, LineNumber) VALUES(@POLinkId, @FK_IssueId, @FK_GLProductionOrder, @PlannedNetWeight, @PlannedQty, @Note, @LineNumber)",
                    "@POLinkId", _IVNVLIssuePO.POLinkId,
                    "@FK_IssueId", _IVNVLIssuePO.FK_IssueId,
                    "@FK_GLProductionOrder", _IVNVLIssuePO.FK_GLProductionOrder,
                    "@PlannedNetWeight", _IVNVLIssuePO.PlannedNetWeight,
                    "@PlannedQty", _IVNVLIssuePO.PlannedQty,
                    "@Note", _IVNVLIssuePO.Note,
                    "@LineNumber", _IVNVLIssuePO.LineNumber);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time in list order and stops at the first one that throws.
        /// Items before that one have already been sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVNVLIssuePO> _IVNVLIssuePOs)
        {
            foreach (var _IVNVLIssuePO in _IVNVLIssuePOs)
            {
                InsertOnSubmit(schema, _IVNVLIssuePO);
            }
        }
        /// <summary>
        /// Finds the row by POLinkId and overwrites the other six columns; the key itself is left
        /// unchanged. The result is whatever ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, IVNVLIssuePO _IVNVLIssuePO)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[IVNVLIssuePO] SET FK_IssueId=@FK_IssueId, FK_GLProductionOrder=@FK_GLProductionOrder, PlannedNetWeight=@PlannedNetWeight, PlannedQty=@PlannedQty, Note=@Note, LineNumber=@LineNumber WHERE POLinkId=@POLinkId",
                    "@FK_IssueId", _IVNVLIssuePO.FK_IssueId,
                    "@FK_GLProductionOrder", _IVNVLIssuePO.FK_GLProductionOrder,
                    "@PlannedNetWeight", _IVNVLIssuePO.PlannedNetWeight,
                    "@PlannedQty", _IVNVLIssuePO.PlannedQty,
                    "@Note", _IVNVLIssuePO.Note,
                    "@LineNumber", _IVNVLIssuePO.LineNumber,
                    "@POLinkId", _IVNVLIssuePO.POLinkId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The results of the individual updates are not collected.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVNVLIssuePO> _IVNVLIssuePOs)
        {
            foreach (var _IVNVLIssuePO in _IVNVLIssuePOs)
            {
                Update(schema, _IVNVLIssuePO);
            }
        }
        /// <summary>
        /// Here condition alone chooses the rows, and the key column is written too. One object's
        /// values, POLinkId included, go to every row that matches. Only the seven column pairs are
        /// passed, so condition has no extra parameters of its own.
        /// </summary>
        public int Update(string schema, IVNVLIssuePO _IVNVLIssuePO, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[IVNVLIssuePO] SET POLinkId=@POLinkId, FK_IssueId=@FK_IssueId, FK_GLProductionOrder=@FK_GLProductionOrder, PlannedNetWeight=@PlannedNetWeight, PlannedQty=@PlannedQty, Note=@Note, LineNumber=@LineNumber " + condition,
                    "@POLinkId", _IVNVLIssuePO.POLinkId,
                    "@FK_IssueId", _IVNVLIssuePO.FK_IssueId,
                    "@FK_GLProductionOrder", _IVNVLIssuePO.FK_GLProductionOrder,
                    "@PlannedNetWeight", _IVNVLIssuePO.PlannedNetWeight,
                    "@PlannedQty", _IVNVLIssuePO.PlannedQty,
                    "@Note", _IVNVLIssuePO.Note,
                    "@LineNumber", _IVNVLIssuePO.LineNumber);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, Guid POLinkId)
        {
            try
            {
                // Deletes by key alone.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVNVLIssuePO] WHERE POLinkId=@POLinkId",
                    "@POLinkId", POLinkId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, IVNVLIssuePO _IVNVLIssuePO)
        {
            try
            {
                // Only the object's POLinkId is read.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVNVLIssuePO] WHERE POLinkId=@POLinkId",
                    "@POLinkId", _IVNVLIssuePO.POLinkId);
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
                // As in the filtered GetDataTable, the table has no alias here, and the parameters
                // go through unchanged.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVNVLIssuePO] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Issues one delete per item by that item's POLinkId, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVNVLIssuePO> _IVNVLIssuePOs)
        {
            foreach (var _IVNVLIssuePO in _IVNVLIssuePOs)
            {
                DeleteOnSubmit(schema, _IVNVLIssuePO);
            }
        }
    }
}
