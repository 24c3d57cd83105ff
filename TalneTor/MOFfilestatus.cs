/*
 * Reads and writes rows of the OFFileStatus table under a schema the caller names, turning rows
 * into OFFileStatus objects and back through the injected IDataContext. Every method builds a SQL
 * string from the schema, the table name and, in the condition overloads, a caller-supplied
 * clause. It then hands that string with its parameters to GetData, GetDataRows or
 * ExecuteNonQuery. Reads map the StatusId, StatusName and Corlor columns by hand or through the
 * ToList/ToObject extensions, and writes bind the same three fields as named parameters. The list
 * methods loop over the single-item methods, so the only requirement is constructing with a data
 * context.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

#endregion

namespace TalneTor
{
    /// <summary>
    /// Keeps no state besides the data context, so one instance can serve any schema; the schema
    /// string is chosen on each call.
    /// </summary>
    public class MOFfilestatus : IOFfilestatus
    {
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a null check; a null one only fails when the first query
        /// method dereferences it.
        /// </summary>
        public MOFfilestatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the raw table with every column, for callers that want a DataTable rather than
        /// mapped objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileStatus]");
            }
            catch
            {
                // A bare throw rethrows the data context's exception with its original stack
                // trace; every catch in this class does the same.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended right after the table name with no alias, so it must refer to
        /// columns unqualified, unlike the A-aliased overloads below.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<OFFileStatus> GetListObject(string schema)
        {
            try
            {
                var _table = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileStatus]");
                var _listOFFileStatus = new List<OFFileStatus>();
                // Each row becomes a new object; a column holding DBNull leaves that property
                // unset, and a missing column makes the DataRow indexer throw rather than being
                // skipped.
                foreach (DataRow _row in _table.Rows)
                {
                    var _OFFileStatus = new OFFileStatus();
                    if (_row["StatusId"] != null && _row["StatusId"] != DBNull.Value)
                        _OFFileStatus.StatusId = Convert.ToString(_row["StatusId"]);
                    if (_row["StatusName"] != null && _row["StatusName"] != DBNull.Value)
                        _OFFileStatus.StatusName = Convert.ToString(_row["StatusName"]);
                    if (_row["Corlor"] != null && _row["Corlor"] != DBNull.Value)
                        _OFFileStatus.Corlor = Convert.ToString(_row["Corlor"]);

                    _listOFFileStatus.Add(_OFFileStatus);
                }

                return _listOFFileStatus;
            }
            catch
            {
                throw;
            }
        }

        public List<OFFileStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so the condition can be a WHERE or ORDER BY clause
                // naming columns as A.StatusId and so on; an empty condition returns every row.
                var _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileStatus] A " + condition,
                    parameters);
                var _listOFFileStatus = new List<OFFileStatus>();
                foreach (DataRow _row in _table.Rows)
                {
                    var _OFFileStatus = new OFFileStatus();
                    if (_row["StatusId"] != null && _row["StatusId"] != DBNull.Value)
                        _OFFileStatus.StatusId = Convert.ToString(_row["StatusId"]);
                    if (_row["StatusName"] != null && _row["StatusName"] != DBNull.Value)
                        _OFFileStatus.StatusName = Convert.ToString(_row["StatusName"]);
                    if (_row["Corlor"] != null && _row["Corlor"] != DBNull.Value)
                        _OFFileStatus.Corlor = Convert.ToString(_row["Corlor"]);

                    _listOFFileStatus.Add(_OFFileStatus);
                }

                return _listOFFileStatus;
            }
            catch
            {
                throw;
            }
        }

        public List<OFFileStatus> GetListObjectLimit(string schema, string columns, string condition, int take,
            int skip, params object[] parameters)
        {
            try
            {
                DataTable _table;
                // A take of zero or less loads the whole result with GetData and ignores skip, so
                // take 0 with skip 5 still returns all rows; take 10 with skip 20 passes both
                // values to GetDataRows, skip first.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _table = _dataContext.GetData(
                        "SELECT " + columns + " FROM " + schema + ".[OFFileStatus] A " + condition, parameters);
                }
                else
                {
                    _table = _dataContext.GetDataRows(
                        "SELECT " + columns + " FROM " + schema + ".[OFFileStatus] A " + condition, skip, take,
                        parameters);
                }

                // Mapping here goes through the ToList extension rather than the hand-written
                // column checks, and only the columns selected in columns are present in the table
                // it reads.
                return _table.ToList<OFFileStatus>();
            }
            catch
            {
                throw;
            }
        }

        public OFFileStatus GetObject(string schema, string StatusId)
        {
            try
            {
                // The id is bound as the @StatusId parameter, passed as a name followed by its
                // value.
                var _table =
                    _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileStatus] where StatusId=@StatusId", "@StatusId",
                        StatusId);
                // Only the first row is mapped because the loop returns on its first pass, so
                // extra matches are ignored and an empty result gives null.
                if (_table.Rows.Count > 0)
                    foreach (DataRow _row in _table.Rows)
                    {
                        var _OFFileStatus = new OFFileStatus();
                        if (_row["StatusId"] != null && _row["StatusId"] != DBNull.Value)
                            _OFFileStatus.StatusId = Convert.ToString(_row["StatusId"]);
                        if (_row["StatusName"] != null && _row["StatusName"] != DBNull.Value)
                            _OFFileStatus.StatusName = Convert.ToString(_row["StatusName"]);
                        if (_row["Corlor"] != null && _row["Corlor"] != DBNull.Value)
                            _OFFileStatus.Corlor = Convert.ToString(_row["Corlor"]);

                        return _OFFileStatus;
                    }

                return null;
            }
            catch
            {
                throw;
            }
        }

        public OFFileStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This follows the same first-row rule as the id lookup; which row counts as first
                // depends on any ORDER BY in the condition.
                var _table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileStatus] A " + condition,
                    parameters);
                if (_table.Rows.Count > 0)
                    foreach (DataRow _row in _table.Rows)
                    {
                        var _OFFileStatus = new OFFileStatus();
                        if (_row["StatusId"] != null && _row["StatusId"] != DBNull.Value)
                            _OFFileStatus.StatusId = Convert.ToString(_row["StatusId"]);
                        if (_row["StatusName"] != null && _row["StatusName"] != DBNull.Value)
                            _OFFileStatus.StatusName = Convert.ToString(_row["StatusName"]);
                        if (_row["Corlor"] != null && _row["Corlor"] != DBNull.Value)
                            _OFFileStatus.Corlor = Convert.ToString(_row["Corlor"]);

                        return _OFFileStatus;
                    }

                return null;
            }
            catch
            {
                throw;
            }
        }

        public OFFileStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var _table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileStatus] A " + condition,
                    parameters);
                // Rows.Count is checked first so that an empty result gives null; when there are
                // rows, ToObject builds the result from the table.
                if (_table.Rows.Count > 0)
                    return _table.ToObject<OFFileStatus>();

                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, OFFileStatus _OFFileStatus)
        {
            try
            {
                // Parameters are passed as alternating names and values; all three columns,
                // StatusId included, come from the object.
                _dataContext.ExecuteNonQuery(
                    "INSERT INTO " + schema + ".[OFFileStatus](StatusId, StatusName, Corlor) VALUES(@StatusId, @StatusName, @Corlor)",
                    "@StatusId", _OFFileStatus.StatusId, "@StatusName", _OFFileStatus.StatusName, "@Corlor",
                    _OFFileStatus.Corlor);
                // The ExecuteNonQuery result is discarded, so true only means no exception was
                // thrown.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<OFFileStatus> _OFFileStatuss)
        {
            // Inserts one item per call in list order; an exception on one item stops the loop and
            // leaves the remaining items unsent.
            foreach (var _OFFileStatus in _OFFileStatuss) InsertOnSubmit(schema, _OFFileStatus);
        }

        public int Update(string schema, OFFileStatus _OFFileStatus)
        {
            try
            {
                // StatusId only selects the row and is not itself changed; the returned value is
                // whatever ExecuteNonQuery reports.
                return _dataContext.ExecuteNonQuery(
                    "UPDATE " + schema + ".[OFFileStatus] SET StatusName=@StatusName, Corlor=@Corlor WHERE StatusId=@StatusId",
                    "@StatusName", _OFFileStatus.StatusName, "@Corlor", _OFFileStatus.Corlor, "@StatusId",
                    _OFFileStatus.StatusId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each item is updated separately by its StatusId, and the returned counts are dropped, so
        /// an item with no matching row passes without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<OFFileStatus> _OFFileStatuss)
        {
            foreach (var _OFFileStatus in _OFFileStatuss) Update(schema, _OFFileStatus);
        }

        public int Update(string schema, OFFileStatus _OFFileStatus, string condition)
        {
            try
            {
                // This overload also overwrites StatusId on every row the appended condition
                // matches; with an empty condition the UPDATE has no WHERE and applies to all rows
                // of the table.
                return _dataContext.ExecuteNonQuery(
                    "UPDATE " + schema + ".[OFFileStatus] SET StatusId=@StatusId, StatusName=@StatusName, Corlor=@Corlor " +
                    condition, "@StatusId", _OFFileStatus.StatusId, "@StatusName", _OFFileStatus.StatusName, "@Corlor",
                    _OFFileStatus.Corlor);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by id alone; the object overload below runs the same statement with the object's
        /// StatusId.
        /// </summary>
        public int DeleteOnSubmit(string schema, string StatusId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileStatus] WHERE StatusId=@StatusId", "@StatusId",
                    StatusId);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, OFFileStatus _OFFileStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileStatus] WHERE StatusId=@StatusId", "@StatusId",
                    _OFFileStatus.StatusId);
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
                // No alias is added, so the condition uses bare column names; an empty condition
                // deletes every row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<OFFileStatus> _OFFileStatuss)
        {
            // Each item is deleted by its StatusId only, one statement per item, and the return
            // counts are ignored.
            foreach (var _OFFileStatus in _OFFileStatuss) DeleteOnSubmit(schema, _OFFileStatus);
        }
    }
}
