/*
 * Reads and writes rows of the GLDeviceDowntimeLog table, in a schema the caller names, through an
 * IDataContext handed to the constructor. Read methods build a SELECT, run it with GetData or
 * GetDataRows, and either return the raw DataTable or copy its columns into GLDeviceDowntimeLog
 * objects, field by field or through the ToList and ToObject helpers. Write methods build INSERT,
 * UPDATE or DELETE text with named placeholders and pass alternating name and value arguments to
 * ExecuteNonQuery. The batch methods loop over the single-row methods. The data context is the
 * only state, and every exception it raises reaches the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using ElleDor;
using MongoDB.Driver;
using MongoDB.Bson;

namespace TalneTor
{
    /// <summary>
    /// Each method prefixes the table name with the schema argument exactly as given, so the caller
    /// must pass a schema name that is valid in SQL text, for example dbo, which gives
    /// dbo.[GLDeviceDowntimeLog].
    /// </summary>
    public class MGLdevicedowntimelog : IGLdevicedowntimelog
    {
        /// <summary>
        /// Set once by the constructor and used by every query and command below; nothing in this
        /// class opens, closes or disposes it.
        /// </summary>
        private IDataContext _dataContext;

        #region Common


        /// <summary>
        /// Stores the context without a null check, so a null context only fails later, at the
        /// first query.
        /// </summary>
        public MGLdevicedowntimelog(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        #endregion

        #region Tra cứu
        //Truy van SQL
        public DataTable GetDataTable(String schema)
        {

            try
            {
                // Returns every row and column unfiltered, as a DataTable, with no mapping to
                // objects.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceDowntimeLog]");
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace, so this catch
                // changes no behaviour; the same holds for every catch below.
                throw;
            }
        }

        //Truy van SQL
        public DataTable GetDataTable(String schema, String condition, params Object[] parameters)
        {
            try
            {
                // The condition is appended as raw SQL text after the table name with no alias, so
                // it must start with its own keyword (for example "WHERE FK_DeviceId=@d"), must
                // not refer to an alias A, and its placeholders must match the name and value
                // pairs in parameters.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceDowntimeLog] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }//Truy van SQL


        public List<GLDeviceDowntimeLog> GetListObject(String schema)
        {

            try
            {
                // Without a condition this loads the whole table before mapping, so the list has
                // one entry per stored row.
                var z = this._dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceDowntimeLog]");
                var vlsts = new List<GLDeviceDowntimeLog>();
                // An empty table gives an empty list, never null.
                foreach (DataRow r in z.Rows)
                {
                    var _GLDeviceDowntimeLog = new GLDeviceDowntimeLog();
                    // Each column is checked for both null and DBNull, so a NULL in the database
                    // leaves the property at whatever a new GLDeviceDowntimeLog holds by default
                    // instead of throwing.
                    if (r["DowntimeId"] != null && r["DowntimeId"] != DBNull.Value)
                    {
                        // DowntimeId is cast directly rather than converted, so the column must
                        // come back as a Guid; the other columns go through Convert, which accepts
                        // any compatible numeric, date or string type.
                        _GLDeviceDowntimeLog.DowntimeId = (System.Guid)r["DowntimeId"];
                    }
                    if (r["FK_DeviceId"] != null && r["FK_DeviceId"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.FK_DeviceId = Convert.ToInt32(r["FK_DeviceId"]);
                    }
                    if (r["FK_OrderId"] != null && r["FK_OrderId"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.FK_OrderId = Convert.ToInt32(r["FK_OrderId"]);
                    }
                    if (r["StartTime"] != null && r["StartTime"] != DBNull.Value)
                    {
                        // StartTime, EndTime and CreatedAt are read back as DateTime values even
                        // though the write methods send them through ConvertDateString.
                        _GLDeviceDowntimeLog.StartTime = Convert.ToDateTime(r["StartTime"]);
                    }
                    if (r["EndTime"] != null && r["EndTime"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.EndTime = Convert.ToDateTime(r["EndTime"]);
                    }
                    if (r["DurationSec"] != null && r["DurationSec"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.DurationSec = Convert.ToInt32(r["DurationSec"]);
                    }
                    if (r["DowntimeType"] != null && r["DowntimeType"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.DowntimeType = Convert.ToString(r["DowntimeType"]);
                    }
                    if (r["ReasonCode"] != null && r["ReasonCode"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.ReasonCode = Convert.ToString(r["ReasonCode"]);
                    }
                    if (r["ReasonText"] != null && r["ReasonText"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.ReasonText = Convert.ToString(r["ReasonText"]);
                    }
                    if (r["CreatedAt"] != null && r["CreatedAt"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.CreatedAt = Convert.ToDateTime(r["CreatedAt"]);
                    }
                    // One object is added per row, in the order the DataTable returns them; no
                    // sort is applied here, so any ordering has to come from the query.
                    vlsts.Add(_GLDeviceDowntimeLog);
                }
                return vlsts;
            }
            catch
            {
                throw;
            }
        }


        public List<GLDeviceDowntimeLog> GetListObject(String schema, String condition, params Object[] parameters)
        {
            try
            {
                // Here the table carries the alias A, so the condition may use it, for example
                // "WHERE A.FK_OrderId=@o ORDER BY A.StartTime"; the mapping below still expects
                // every column that A.* returns.
                var z = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDeviceDowntimeLog] A " + condition, parameters);
                var vlsts = new List<GLDeviceDowntimeLog>();

                foreach (DataRow r in z.Rows)
                {
                    var _GLDeviceDowntimeLog = new GLDeviceDowntimeLog();
                    if (r["DowntimeId"] != null && r["DowntimeId"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.DowntimeId = (System.Guid)r["DowntimeId"];
                    }
                    if (r["FK_DeviceId"] != null && r["FK_DeviceId"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.FK_DeviceId = Convert.ToInt32(r["FK_DeviceId"]);
                    }
                    if (r["FK_OrderId"] != null && r["FK_OrderId"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.FK_OrderId = Convert.ToInt32(r["FK_OrderId"]);
                    }
                    if (r["StartTime"] != null && r["StartTime"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.StartTime = Convert.ToDateTime(r["StartTime"]);
                    }
                    if (r["EndTime"] != null && r["EndTime"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.EndTime = Convert.ToDateTime(r["EndTime"]);
                    }
                    if (r["DurationSec"] != null && r["DurationSec"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.DurationSec = Convert.ToInt32(r["DurationSec"]);
                    }
                    if (r["DowntimeType"] != null && r["DowntimeType"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.DowntimeType = Convert.ToString(r["DowntimeType"]);
                    }
                    if (r["ReasonCode"] != null && r["ReasonCode"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.ReasonCode = Convert.ToString(r["ReasonCode"]);
                    }
                    if (r["ReasonText"] != null && r["ReasonText"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.ReasonText = Convert.ToString(r["ReasonText"]);
                    }
                    if (r["CreatedAt"] != null && r["CreatedAt"] != DBNull.Value)
                    {
                        _GLDeviceDowntimeLog.CreatedAt = Convert.ToDateTime(r["CreatedAt"]);
                    }
                    vlsts.Add(_GLDeviceDowntimeLog);
                }
                return vlsts;
            }
            catch
            {
                throw;
            }
        }

        //Cau truy van lay nhieu ban ghi
        //Truy van SQL
        public List<GLDeviceDowntimeLog> GetListObjectLimit(String schema, String columns, String condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable z = null;
                // A take of zero or less reads every matching row and ignores skip; for example
                // take 0 with skip 20 still returns all rows, while take 10 with skip 20 goes to
                // the paged branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns string is caller-supplied SQL, such as "A.DowntimeId,
                    // A.StartTime", and may use the alias A because the FROM clause defines it.
                    z = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDeviceDowntimeLog] A " + condition, parameters);
                }
                else
                {
                    // Only here are skip and take passed on, to GetDataRows, together with the
                    // same parameters.
                    z = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLDeviceDowntimeLog] A " + condition, skip, take, parameters);
                }
                // Unlike GetListObject, the mapping is left to the ToList helper, so a column
                // subset chosen in columns is mapped without the explicit null checks used above.
                return z.ToList<GLDeviceDowntimeLog>();
            }
            catch
            {
                throw;
            }
        }

        //Cau truy van lay 1 ban ghi
        public GLDeviceDowntimeLog GetObject(string schema, System.Guid DowntimeId)
        {

            try
            {
                // The key is bound as a named parameter, written as the name followed by its
                // value, the same pairing used by every write method.
                var z = this._dataContext.GetData("SELECT * FROM "  +  schema + ".[GLDeviceDowntimeLog] where DowntimeId=@DowntimeId", "@DowntimeId", DowntimeId);
                // No matching row gives null rather than an empty object, so callers must check
                // for null.
                if (z.Rows.Count > 0)
                {
                    var _GLDeviceDowntimeLog = new GLDeviceDowntimeLog();
                    foreach (DataRow r in z.Rows)
                    {
                        if (r["DowntimeId"] != null && r["DowntimeId"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.DowntimeId = (System.Guid)r["DowntimeId"];
                        }
                        if (r["FK_DeviceId"] != null && r["FK_DeviceId"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.FK_DeviceId = Convert.ToInt32(r["FK_DeviceId"]);
                        }
                        if (r["FK_OrderId"] != null && r["FK_OrderId"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.FK_OrderId = Convert.ToInt32(r["FK_OrderId"]);
                        }
                        if (r["StartTime"] != null && r["StartTime"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.StartTime = Convert.ToDateTime(r["StartTime"]);
                        }
                        if (r["EndTime"] != null && r["EndTime"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.EndTime = Convert.ToDateTime(r["EndTime"]);
                        }
                        if (r["DurationSec"] != null && r["DurationSec"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.DurationSec = Convert.ToInt32(r["DurationSec"]);
                        }
                        if (r["DowntimeType"] != null && r["DowntimeType"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.DowntimeType = Convert.ToString(r["DowntimeType"]);
                        }
                        if (r["ReasonCode"] != null && r["ReasonCode"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.ReasonCode = Convert.ToString(r["ReasonCode"]);
                        }
                        if (r["ReasonText"] != null && r["ReasonText"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.ReasonText = Convert.ToString(r["ReasonText"]);
                        }
                        if (r["CreatedAt"] != null && r["CreatedAt"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.CreatedAt = Convert.ToDateTime(r["CreatedAt"]);
                        }
                        // Only the first row is mapped; break ends the loop, so if several rows
                        // match (for example after a change to the key) the rest are ignored.
                        break;
                    }
                    return _GLDeviceDowntimeLog;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        //Cau truy van lay 1 ban ghi
        public GLDeviceDowntimeLog GetObject(String schema, String condition, params Object[] parameters)
        {
            try
            {

                // The condition may use the alias A; when it matches many rows, only the first one
                // returned is mapped, so add an ORDER BY to the condition to control which one.
                var z = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDeviceDowntimeLog] A " + condition, parameters);
                if (z.Rows.Count > 0)
                {
                    var _GLDeviceDowntimeLog = new GLDeviceDowntimeLog();
                    foreach (DataRow r in z.Rows)
                    {
                        if (r["DowntimeId"] != null && r["DowntimeId"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.DowntimeId = (System.Guid)r["DowntimeId"];
                        }
                        if (r["FK_DeviceId"] != null && r["FK_DeviceId"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.FK_DeviceId = Convert.ToInt32(r["FK_DeviceId"]);
                        }
                        if (r["FK_OrderId"] != null && r["FK_OrderId"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.FK_OrderId = Convert.ToInt32(r["FK_OrderId"]);
                        }
                        if (r["StartTime"] != null && r["StartTime"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.StartTime = Convert.ToDateTime(r["StartTime"]);
                        }
                        if (r["EndTime"] != null && r["EndTime"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.EndTime = Convert.ToDateTime(r["EndTime"]);
                        }
                        if (r["DurationSec"] != null && r["DurationSec"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.DurationSec = Convert.ToInt32(r["DurationSec"]);
                        }
                        if (r["DowntimeType"] != null && r["DowntimeType"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.DowntimeType = Convert.ToString(r["DowntimeType"]);
                        }
                        if (r["ReasonCode"] != null && r["ReasonCode"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.ReasonCode = Convert.ToString(r["ReasonCode"]);
                        }
                        if (r["ReasonText"] != null && r["ReasonText"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.ReasonText = Convert.ToString(r["ReasonText"]);
                        }
                        if (r["CreatedAt"] != null && r["CreatedAt"] != DBNull.Value)
                        {
                            _GLDeviceDowntimeLog.CreatedAt = Convert.ToDateTime(r["CreatedAt"]);
                        }
                        break;
                    }
                    return _GLDeviceDowntimeLog;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        //Cau truy van lay 1 ban ghi
        //Truy van SQL
        public GLDeviceDowntimeLog GetObjectLimit(String schema, String columns, String condition, params Object[] parameters)
        {
            try
            {

                // This runs the query without skip or take, so every matching row is loaded even
                // though at most one object is returned.
                var r = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDeviceDowntimeLog] A " + condition, parameters);
                if (r.Rows.Count > 0)
                {

                    // ToObject builds the object from the DataTable; the guard above means it is
                    // only reached when at least one row exists, and otherwise null is returned.
                    return r.ToObject<GLDeviceDowntimeLog>(); ;
                }

                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Cập nhật

        public Boolean InsertOnSubmit(String schema, GLDeviceDowntimeLog _GLDeviceDowntimeLog)
        {
            try
            {

                // All ten columns are written, including DowntimeId, so the caller must set the
                // key before inserting; the three dates pass through ConvertDateString on the data
                // context before they are bound.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLDeviceDowntimeLog](DowntimeId, FK_DeviceId, FK_OrderId, StartTime, EndTime, DurationSec, DowntimeType, ReasonCode, ReasonText, CreatedAt)" +
                                                                " VALUES(@DowntimeId, @FK_DeviceId, @FK_OrderId, @StartTime, @EndTime, @DurationSec, @DowntimeType, @ReasonCode, @ReasonText, @CreatedAt)",
                                                                "@DowntimeId", _GLDeviceDowntimeLog.DowntimeId, "@FK_DeviceId", _GLDeviceDowntimeLog.FK_DeviceId, "@FK_OrderId", _GLDeviceDowntimeLog.FK_OrderId, "@StartTime", _dataContext.ConvertDateString(_GLDeviceDowntimeLog.StartTime), "@EndTime", this._dataContext.ConvertDateString(_GLDeviceDowntimeLog.EndTime), "@DurationSec", _GLDeviceDowntimeLog.DurationSec, "@DowntimeType", _GLDeviceDowntimeLog.DowntimeType, "@ReasonCode", _GLDeviceDowntimeLog.ReasonCode, "@ReasonText", _GLDeviceDowntimeLog.ReasonText, "@CreatedAt", this._dataContext.ConvertDateString(_GLDeviceDowntimeLog.CreatedAt));
                // The result is true whenever ExecuteNonQuery returns; a failed insert shows up as
                // an exception, never as false, and the affected-row count is discarded.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(String schema, List<GLDeviceDowntimeLog> _GLDeviceDowntimeLogs)
        {
            // Rows are inserted one at a time in list order, each as its own command; if one
            // throws, the loop stops and this method does not undo the rows already inserted.
            foreach (GLDeviceDowntimeLog _GLDeviceDowntimeLog in _GLDeviceDowntimeLogs)
            {
                InsertOnSubmit(schema, _GLDeviceDowntimeLog);
            }
        }

        public int Update(String schema, GLDeviceDowntimeLog _GLDeviceDowntimeLog)
        {
            try
            {
                // The key takes part only in the WHERE clause and is never changed; the returned
                // count is 0 when no row has that DowntimeId, which callers can use to detect a
                // missing record.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDeviceDowntimeLog] SET FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, StartTime=@StartTime, EndTime=@EndTime, DurationSec=@DurationSec, DowntimeType=@DowntimeType, ReasonCode=@ReasonCode, ReasonText=@ReasonText, CreatedAt=@CreatedAt WHERE DowntimeId=@DowntimeId ",
                                                                "@FK_DeviceId", _GLDeviceDowntimeLog.FK_DeviceId, "@FK_OrderId", _GLDeviceDowntimeLog.FK_OrderId, "@StartTime", _dataContext.ConvertDateString(_GLDeviceDowntimeLog.StartTime), "@EndTime", this._dataContext.ConvertDateString(_GLDeviceDowntimeLog.EndTime), "@DurationSec", _GLDeviceDowntimeLog.DurationSec, "@DowntimeType", _GLDeviceDowntimeLog.DowntimeType, "@ReasonCode", _GLDeviceDowntimeLog.ReasonCode, "@ReasonText", _GLDeviceDowntimeLog.ReasonText, "@CreatedAt", this._dataContext.ConvertDateString(_GLDeviceDowntimeLog.CreatedAt), "@DowntimeId", _GLDeviceDowntimeLog.DowntimeId);
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(String schema, List<GLDeviceDowntimeLog> _GLDeviceDowntimeLogs)
        {
            foreach (GLDeviceDowntimeLog _GLDeviceDowntimeLog in _GLDeviceDowntimeLogs)
            {
                // The per-row counts from Update are dropped, so a row whose key is not found is
                // skipped silently, and an exception stops the remaining updates.
                Update(schema, _GLDeviceDowntimeLog);
            }
        }

        public int Update(String schema, GLDeviceDowntimeLog _GLDeviceDowntimeLog, String condition)
        {
            try
            {
                // This overload also overwrites DowntimeId and adds the caller's condition
                // verbatim after the SET list, for example "WHERE FK_DeviceId=@FK_DeviceId"; the
                // condition can use only the ten field placeholders bound here, so it cannot bring
                // values of its own, and an empty condition updates every row in the table.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDeviceDowntimeLog] SET DowntimeId=@DowntimeId, FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, StartTime=@StartTime, EndTime=@EndTime, DurationSec=@DurationSec, DowntimeType=@DowntimeType, ReasonCode=@ReasonCode, ReasonText=@ReasonText, CreatedAt=@CreatedAt "+ condition + "",
                                                                "@DowntimeId", _GLDeviceDowntimeLog.DowntimeId, "@FK_DeviceId", _GLDeviceDowntimeLog.FK_DeviceId, "@FK_OrderId", _GLDeviceDowntimeLog.FK_OrderId, "@StartTime", _dataContext.ConvertDateString(_GLDeviceDowntimeLog.StartTime), "@EndTime", this._dataContext.ConvertDateString(_GLDeviceDowntimeLog.EndTime), "@DurationSec", _GLDeviceDowntimeLog.DurationSec, "@DowntimeType", _GLDeviceDowntimeLog.DowntimeType, "@ReasonCode", _GLDeviceDowntimeLog.ReasonCode, "@ReasonText", _GLDeviceDowntimeLog.ReasonText, "@CreatedAt", this._dataContext.ConvertDateString(_GLDeviceDowntimeLog.CreatedAt));
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(String schema, System.Guid DowntimeId)
        {
            try
            {
                // Returns the number of rows deleted, so 0 means the key was not present.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDeviceDowntimeLog] WHERE DowntimeId=@DowntimeId", "@DowntimeId", DowntimeId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(String schema, GLDeviceDowntimeLog _GLDeviceDowntimeLog)
        {
            try
            {
                // Only the object's DowntimeId is used; the other fields do not have to match the
                // stored row.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDeviceDowntimeLog] WHERE DowntimeId=@DowntimeId", "@DowntimeId", _GLDeviceDowntimeLog.DowntimeId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(String schema, String condition, params Object[] parameters)
        {
            try
            {
                // The condition is raw SQL after the table name with no alias, so an empty
                // condition deletes every row, and placeholders in it must match the name and
                // value pairs in parameters.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDeviceDowntimeLog] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public void DeleteAllSubmit(String schema, List<GLDeviceDowntimeLog> _GLDeviceDowntimeLogs)
        {
            foreach (GLDeviceDowntimeLog _GLDeviceDowntimeLog in _GLDeviceDowntimeLogs)
            {
                // Each object is deleted by its DowntimeId alone in a separate command; counts are
                // dropped and an exception stops the remaining deletes.
                DeleteOnSubmit(schema, _GLDeviceDowntimeLog);
            }
        }
        #endregion

    }
}
