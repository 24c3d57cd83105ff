/*
 * Reads and writes rows of the MDDeviceStatus table in a schema the caller names. Each method
 * builds one SQL statement and passes it to the injected data context. Reads return one of three
 * things: a raw DataTable; MDDeviceStatus objects filled by hand from the Id, StatusName and
 * StatusColor columns; or objects built by the ToList and ToObject extensions on DataTable when
 * the caller picks the columns. Writes go through ExecuteNonQuery with parameters given as
 * alternating name and value arguments. The list methods loop over the single-row ones. No state
 * is kept apart from the data context passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Every statement names the table as schema + ".[MDDeviceStatus]". A schema of "dbo" gives
    /// dbo.[MDDeviceStatus]. The schema text is inserted without brackets, so the caller must pass
    /// it in a form SQL accepts as written.
    /// </summary>
    public class MMDdevicestatus : IMDdevicestatus
    {
        /// <summary>
        /// Set once in the constructor and used by every method. Nothing in this class opens or
        /// closes connections, so that work rests with the data context.
        /// </summary>
        private IDataContext _dataContext;

        public MMDdevicestatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column with no filter and no ORDER BY, so row order is whatever
        /// the database returns.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceStatus]");
            }
            catch
            {
                // The bare rethrow passes exceptions from the data context to the caller
                // unchanged, with the original stack trace kept.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the table name with no alias. It must therefore carry
        /// its own WHERE or ORDER BY keyword and use unqualified column names. An "A." prefix that
        /// works in the aliased overloads cannot be bound here. An empty condition returns the
        /// whole table.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one new MDDeviceStatus per row. An empty table gives an empty list, not null.
        /// </summary>
        public List<MDDeviceStatus> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceStatus]");
                List<MDDeviceStatus> list = new List<MDDeviceStatus>();
                foreach (DataRow row in table.Rows)
                {
                    MDDeviceStatus _MDDeviceStatus = new MDDeviceStatus();
                    // A DBNull in a column leaves that property at the value the new object starts
                    // with. The row indexer throws if the column is missing from the result, so
                    // the query must return all three columns.
                    if (row["Id"] != null && (row["Id"] != DBNull.Value))
                        _MDDeviceStatus.Id = Convert.ToInt32(row["Id"]);

                    if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
                        _MDDeviceStatus.StatusName = Convert.ToString(row["StatusName"]);

                    if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
                        _MDDeviceStatus.StatusColor = Convert.ToString(row["StatusColor"]);

                    list.Add(_MDDeviceStatus);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<MDDeviceStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDeviceStatus] A " + condition, parameters);
                List<MDDeviceStatus> list = new List<MDDeviceStatus>();
                foreach (DataRow row in table.Rows)
                {
                    MDDeviceStatus _MDDeviceStatus = new MDDeviceStatus();
                    if (row["Id"] != null && (row["Id"] != DBNull.Value))
                        _MDDeviceStatus.Id = Convert.ToInt32(row["Id"]);

                    if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
                        _MDDeviceStatus.StatusName = Convert.ToString(row["StatusName"]);

                    if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
                        _MDDeviceStatus.StatusColor = Convert.ToString(row["StatusColor"]);

                    list.Add(_MDDeviceStatus);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller picks the column list, which may use the alias A, and can page the result.
        /// </summary>
        public List<MDDeviceStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // When take is zero or negative, the whole filtered result is read and skip is
                // ignored; e.g. take 0 with skip 20 returns every row. Only a positive take
                // reaches GetDataRows, which receives skip before take.
                if (take <= 0 || (take == 0 && skip == 0))
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDeviceStatus] A " + condition, parameters);
                else
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDDeviceStatus] A " + condition, skip, take, parameters);
                // Rows are converted by the ToList extension rather than by the hand-written
                // column mapping used in GetListObject.
                return table.ToList<MDDeviceStatus>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches the rows whose Id equals the given value and returns null when none match.
        /// </summary>
        public MDDeviceStatus GetObject(string schema, int Id)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceStatus] where Id=@Id", "@Id", Id);
                if (table.Rows.Count > 0)
                {
                    MDDeviceStatus _MDDeviceStatus = new MDDeviceStatus();
                    // Only the first row is mapped, because the break ends the loop after one
                    // pass. If several rows share the Id, the rest are ignored.
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && (row["Id"] != DBNull.Value))
                            _MDDeviceStatus.Id = Convert.ToInt32(row["Id"]);

                        if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
                            _MDDeviceStatus.StatusName = Convert.ToString(row["StatusName"]);

                        if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
                            _MDDeviceStatus.StatusColor = Convert.ToString(row["StatusColor"]);

                        break;
                    }
                    return _MDDeviceStatus;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same first-row rule with an arbitrary condition. Which row is returned depends
        /// on any ORDER BY the condition supplies.
        /// </summary>
        public MDDeviceStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDeviceStatus] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    MDDeviceStatus _MDDeviceStatus = new MDDeviceStatus();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["Id"] != null && (row["Id"] != DBNull.Value))
                            _MDDeviceStatus.Id = Convert.ToInt32(row["Id"]);

                        if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
                            _MDDeviceStatus.StatusName = Convert.ToString(row["StatusName"]);

                        if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
                            _MDDeviceStatus.StatusColor = Convert.ToString(row["StatusColor"]);

                        break;
                    }
                    return _MDDeviceStatus;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Row count is checked before ToObject is called, so an empty result returns null without
        /// calling the extension.
        /// </summary>
        public MDDeviceStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDeviceStatus] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<MDDeviceStatus>();
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Id is written along with the two text columns, so the caller must set it. Returns true
        /// whenever ExecuteNonQuery returns. A failure surfaces as an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, MDDeviceStatus _MDDeviceStatus)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDDeviceStatus](Id, StatusName, StatusColor) VALUES(@Id, @StatusName, @StatusColor)",
                "@Id", _MDDeviceStatus.Id, "@StatusName", _MDDeviceStatus.StatusName, "@StatusColor", _MDDeviceStatus.StatusColor);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one at a time in list order. An exception on one item ends the loop, so
        /// later items are not tried. A null list throws before anything is written.
        /// </summary>
        public void InsertAllSubmit(string schema, List<MDDeviceStatus> _MDDeviceStatuss)
        {
            foreach (var _MDDeviceStatus in _MDDeviceStatuss)
            {
                InsertOnSubmit(schema, _MDDeviceStatus);
            }
        }

        /// <summary>
        /// Matches on the object's Id and overwrites StatusName and StatusColor; Id itself is left
        /// unchanged. Returns the affected-row count that ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, MDDeviceStatus _MDDeviceStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDeviceStatus] SET StatusName=@StatusName, StatusColor=@StatusColor WHERE Id=@Id",
                "@StatusName", _MDDeviceStatus.StatusName, "@StatusColor", _MDDeviceStatus.StatusColor, "@Id", _MDDeviceStatus.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item in order and discards the counts. An item whose Id matches no
        /// row is passed over without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<MDDeviceStatus> _MDDeviceStatuss)
        {
            foreach (var _MDDeviceStatus in _MDDeviceStatuss)
            {
                Update(schema, _MDDeviceStatus);
            }
        }

        public int Update(string schema, MDDeviceStatus _MDDeviceStatus, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDeviceStatus] SET Id=@Id, StatusName=@StatusName, StatusColor=@StatusColor " + condition,
                 "@Id", _MDDeviceStatus.Id, "@StatusName", _MDDeviceStatus.StatusName, "@StatusColor", _MDDeviceStatus.StatusColor);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the rows whose Id equals the value and returns the count reported by
        /// ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceStatus] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id selects the row; StatusName and StatusColor are not compared.
        /// </summary>
        public int DeleteOnSubmit(string schema, MDDeviceStatus _MDDeviceStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceStatus] WHERE Id=@Id", "@Id", _MDDeviceStatus.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// There is no alias here, so the condition uses unqualified column names. An empty
        /// condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its Id, in list order. The first exception stops the loop, and the
        /// remaining items are not attempted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<MDDeviceStatus> _MDDeviceStatuss)
        {
            foreach (var _MDDeviceStatus in _MDDeviceStatuss)
            {
                DeleteOnSubmit(schema, _MDDeviceStatus);
            }
        }
    }
}
