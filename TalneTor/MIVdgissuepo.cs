/*
 * Reads, writes and deletes rows of the IVDGIssuePO table in a caller-named schema through the
 * IDataContext passed to the constructor. Each single-row method builds one SQL statement from the
 * schema, the bracketed table name and, where given, a caller-written clause, then runs it through
 * the context. Results come back as a DataTable or as IVDGIssuePO objects, and writes bind all
 * seven columns straight from an object; this table has no date columns, so ConvertDateString is
 * not used. The batch methods repeat the single-row calls one item at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Keeps no schema or row state; the schema is supplied on every call.
    /// </summary>
    public class MIVdgissuepo : IIVdgissuepo
    {
        /// <summary>
        /// Assigned in the constructor and shared by all methods.
        /// </summary>
        private IDataContext _dataContext;

        public MIVdgissuepo(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column unmapped; schema "dbo" gives "SELECT * FROM
        /// dbo.[IVDGIssuePO]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sqlComm = "SELECT * FROM " + schema + ".[IVDGIssuePO]";
                return _dataContext.GetData(sqlComm);
            }
            catch
            {
                // Rethrows the original exception so the caller sees the context's error
                // unchanged.
                throw;
            }
        }

        /// <summary>
        /// No alias is set in this statement, and the parameters go to GetData untouched.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "SELECT * FROM " + schema + ".[IVDGIssuePO] " + condition;
                return _dataContext.GetData(sqlComm, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row to IVDGIssuePO through Query, passing no parameters.
        /// </summary>
        public List<IVDGIssuePO> GetListObject(string schema)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssuePO] A";

                return _dataContext.Query<IVDGIssuePO>(sqlComm, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<IVDGIssuePO> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssuePO] A " + condition;

                // Parameters pass through SqlParamBuilder.Build before reaching Query.
                var dbArgs = SqlParamBuilder.Build(parameters);

                return _dataContext.Query<IVDGIssuePO>(sqlComm, dbArgs).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The columns text is inserted as given and the result can be paged by take and skip.
        /// </summary>
        public List<IVDGIssuePO> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Take of zero or less returns all matching rows and ignores skip; take 3 with
                // skip 6 asks for three rows after the first six.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVDGIssuePO] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows expects skip before take.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVDGIssuePO] A " + condition, skip, take, parameters);
                }

                return dt.ToList<IVDGIssuePO>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches one link row by its POLinkId key.
        /// </summary>
        public IVDGIssuePO GetObject(string schema, Guid POLinkId)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssuePO] A WHERE POLinkId=@POLinkId ";

                // The anonymous property name POLinkId must match the @POLinkId parameter.
                return _dataContext.QuerySingle<IVDGIssuePO>(sqlComm, new { POLinkId });
            }
            catch
            {
                throw;
            }
        }

        public IVDGIssuePO GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "SELECT A.* FROM " + schema + ".[IVDGIssuePO] A " + condition;

                var dbArgs = SqlParamBuilder.Build(parameters);

                return _dataContext.QuerySingle<IVDGIssuePO>(sqlComm, dbArgs);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row matches; otherwise ToObject maps the table to one object.
        /// </summary>
        public IVDGIssuePO GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVDGIssuePO] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVDGIssuePO>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts all seven columns using the caller's POLinkId and returns true unless the insert
        /// throws.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVDGIssuePO _IVDGIssuePO)
        {
            try
            {
                string sqlComm = "INSERT INTO " + schema + ".[IVDGIssuePO](POLinkId, FK_IssueId, FK_GLProductionOrder, PlannedTargetQty, PlannedDetailQty, Note, LineNumber) VALUES(@POLinkId, @FK_IssueId, @FK_GLProductionOrder, @PlannedTargetQty, @PlannedDetailQty, @Note, @LineNumber)";

                _dataContext.ExecuteNonQuery(sqlComm,
                    "@POLinkId", _IVDGIssuePO.POLinkId,
                    "@FK_IssueId", _IVDGIssuePO.FK_IssueId,
                    "@FK_GLProductionOrder", _IVDGIssuePO.FK_GLProductionOrder,
                    "@PlannedTargetQty", _IVDGIssuePO.PlannedTargetQty,
                    "@PlannedDetailQty", _IVDGIssuePO.PlannedDetailQty,
                    "@Note", _IVDGIssuePO.Note,
                    "@LineNumber", _IVDGIssuePO.LineNumber
                );

                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<IVDGIssuePO> _IVDGIssuePOs)
        {
            foreach (var _IVDGIssuePO in _IVDGIssuePOs)
            {
                InsertOnSubmit(schema, _IVDGIssuePO);
            }
        }

        /// <summary>
        /// Matches on POLinkId and overwrites the other six columns; POLinkId is bound last to fit
        /// the WHERE clause.
        /// </summary>
        public int Update(string schema, IVDGIssuePO _IVDGIssuePO)
        {
            try
            {
                string sqlComm = "UPDATE " + schema + ".[IVDGIssuePO] SET FK_IssueId=@FK_IssueId, FK_GLProductionOrder=@FK_GLProductionOrder, PlannedTargetQty=@PlannedTargetQty, PlannedDetailQty=@PlannedDetailQty, Note=@Note, LineNumber=@LineNumber WHERE POLinkId=@POLinkId";

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@FK_IssueId", _IVDGIssuePO.FK_IssueId,
                    "@FK_GLProductionOrder", _IVDGIssuePO.FK_GLProductionOrder,
                    "@PlannedTargetQty", _IVDGIssuePO.PlannedTargetQty,
                    "@PlannedDetailQty", _IVDGIssuePO.PlannedDetailQty,
                    "@Note", _IVDGIssuePO.Note,
                    "@LineNumber", _IVDGIssuePO.LineNumber,
                    "@POLinkId", _IVDGIssuePO.POLinkId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item and drops each returned count.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVDGIssuePO> _IVDGIssuePOs)
        {
            foreach (var _IVDGIssuePO in _IVDGIssuePOs)
            {
                Update(schema, _IVDGIssuePO);
            }
        }

        /// <summary>
        /// Sets every column including POLinkId on the rows the condition picks; an empty condition
        /// updates every row.
        /// </summary>
        public int Update(string schema, IVDGIssuePO _IVDGIssuePO, string condition)
        {
            try
            {
                string sqlComm = "UPDATE " + schema + ".[IVDGIssuePO] SET POLinkId=@POLinkId, FK_IssueId=@FK_IssueId, FK_GLProductionOrder=@FK_GLProductionOrder, PlannedTargetQty=@PlannedTargetQty, PlannedDetailQty=@PlannedDetailQty, Note=@Note, LineNumber=@LineNumber " + condition;

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@POLinkId", _IVDGIssuePO.POLinkId,
                    "@FK_IssueId", _IVDGIssuePO.FK_IssueId,
                    "@FK_GLProductionOrder", _IVDGIssuePO.FK_GLProductionOrder,
                    "@PlannedTargetQty", _IVDGIssuePO.PlannedTargetQty,
                    "@PlannedDetailQty", _IVDGIssuePO.PlannedDetailQty,
                    "@Note", _IVDGIssuePO.Note,
                    "@LineNumber", _IVDGIssuePO.LineNumber
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row with this POLinkId and returns ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid POLinkId)
        {
            try
            {
                string sqlComm = "DELETE FROM " + schema + ".[IVDGIssuePO] WHERE POLinkId=@POLinkId";

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@POLinkId", POLinkId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's POLinkId is used.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVDGIssuePO _IVDGIssuePO)
        {
            try
            {
                string sqlComm = "DELETE FROM " + schema + ".[IVDGIssuePO] WHERE POLinkId=@POLinkId";

                return _dataContext.ExecuteNonQuery(sqlComm,
                    "@POLinkId", _IVDGIssuePO.POLinkId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No alias here; an empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlComm = "DELETE FROM " + schema + ".[IVDGIssuePO] " + condition;

                return _dataContext.ExecuteNonQuery(sqlComm, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by POLinkId in turn; an exception stops the loop with earlier deletes
        /// already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVDGIssuePO> _IVDGIssuePOs)
        {
            foreach (var _IVDGIssuePO in _IVDGIssuePOs)
            {
                DeleteOnSubmit(schema, _IVDGIssuePO);
            }
        }
    }
}
