/*
 * Reads and writes rows of the GLProductionLog table in a schema chosen on each call, sending
 * every query through the IDataContext given to the constructor. Read methods build a SELECT
 * string and get a DataTable back. They then return the table as is, copy its columns field by
 * field into new GLProductionLog objects, or pass it to the ToList/ToObject helpers. Write methods
 * bind each object property as a named parameter to an INSERT, UPDATE or DELETE statement. The
 * data context is the only shared state, so no call order is required, and the batch methods just
 * loop over the single-row ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// The schema name and any condition or column text are joined straight into the SQL string,
    /// while values reach the database only through the parameter list.
    /// </summary>
    public class MGLproductionlog : IGLproductionlog
    {
        /// <summary>
        /// Set once in the constructor and used by every method for both reads and writes.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The argument is not checked, so a null context only fails at the first query, with a
        /// NullReferenceException.
        /// </summary>
        public MGLproductionlog(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The catch with a bare throw, here and in the other methods, rethrows the same
                // exception with its stack trace kept, so callers see the data context's own
                // error.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionLog]");
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionLog] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<GLProductionLog> GetListObject(string schema)
        {
            try
            {
                // Loads the whole table with no filter, and every row becomes one object in the
                // list, in the order the DataTable holds them.
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionLog]");
                var arr = new List<GLProductionLog>();
                GLProductionLog obj;
                foreach (DataRow row in dt.Rows)
                {
                    obj = new GLProductionLog();
                    // Each column is checked against both null and DBNull, so a NULL column leaves
                    // that property as the new object holds it. Reading a column name that is
                    // absent from the result throws ArgumentException.
                    if (row["LogId"] != null && row["LogId"] != DBNull.Value)
                        obj.LogId = (Guid)row["LogId"];
                    if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != DBNull.Value)
                        obj.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);
                    if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                        obj.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);
                    if (row["Timestamp"] != null && row["Timestamp"] != DBNull.Value)
                        obj.Timestamp = Convert.ToDateTime(row["Timestamp"]);
                    if (row["CountIn"] != null && row["CountIn"] != DBNull.Value)
                        obj.CountIn = Convert.ToInt32(row["CountIn"]);
                    if (row["CountOut"] != null && row["CountOut"] != DBNull.Value)
                        obj.CountOut = Convert.ToInt32(row["CountOut"]);
                    if (row["DeltaIn"] != null && row["DeltaIn"] != DBNull.Value)
                        obj.DeltaIn = Convert.ToInt32(row["DeltaIn"]);
                    if (row["DeltaOut"] != null && row["DeltaOut"] != DBNull.Value)
                        obj.DeltaOut = Convert.ToInt32(row["DeltaOut"]);
                    if (row["RejectCount"] != null && row["RejectCount"] != DBNull.Value)
                        obj.RejectCount = Convert.ToInt32(row["RejectCount"]);
                    if (row["Status"] != null && row["Status"] != DBNull.Value)
                        obj.Status = Convert.ToString(row["Status"]);
                    // An unboxing cast again: a float or decimal column throws
                    // InvalidCastException instead of being converted.
                    if (row["CycleTime"] != null && row["CycleTime"] != DBNull.Value)
                        obj.CycleTime = (Double)row["CycleTime"];
                    if (row["CreatedAt"] != null && row["CreatedAt"] != DBNull.Value)
                        obj.CreatedAt = Convert.ToDateTime(row["CreatedAt"]);
                    arr.Add(obj);
                }
                return arr;
            }
            catch
            {
                throw;
            }
        }

        public List<GLProductionLog> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the columns of alias A are selected, so the condition may join other tables
                // through A without adding columns that the per-field mapping below would not
                // read.
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLProductionLog] A " + condition, parameters);
                var arr = new List<GLProductionLog>();
                GLProductionLog obj;
                foreach (DataRow row in dt.Rows)
                {
                    obj = new GLProductionLog();
                    if (row["LogId"] != null && row["LogId"] != DBNull.Value)
                        obj.LogId = (Guid)row["LogId"];
                    if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != DBNull.Value)
                        obj.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);
                    if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                        obj.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);
                    if (row["Timestamp"] != null && row["Timestamp"] != DBNull.Value)
                        obj.Timestamp = Convert.ToDateTime(row["Timestamp"]);
                    if (row["CountIn"] != null && row["CountIn"] != DBNull.Value)
                        obj.CountIn = Convert.ToInt32(row["CountIn"]);
                    if (row["CountOut"] != null && row["CountOut"] != DBNull.Value)
                        obj.CountOut = Convert.ToInt32(row["CountOut"]);
                    if (row["DeltaIn"] != null && row["DeltaIn"] != DBNull.Value)
                        obj.DeltaIn = Convert.ToInt32(row["DeltaIn"]);
                    if (row["DeltaOut"] != null && row["DeltaOut"] != DBNull.Value)
                        obj.DeltaOut = Convert.ToInt32(row["DeltaOut"]);
                    if (row["RejectCount"] != null && row["RejectCount"] != DBNull.Value)
                        obj.RejectCount = Convert.ToInt32(row["RejectCount"]);
                    if (row["Status"] != null && row["Status"] != DBNull.Value)
                        obj.Status = Convert.ToString(row["Status"]);
                    if (row["CycleTime"] != null && row["CycleTime"] != DBNull.Value)
                        obj.CycleTime = (Double)row["CycleTime"];
                    if (row["CreatedAt"] != null && row["CreatedAt"] != DBNull.Value)
                        obj.CreatedAt = Convert.ToDateTime(row["CreatedAt"]);
                    arr.Add(obj);
                }
                return arr;
            }
            catch
            {
                throw;
            }
        }

        public List<GLProductionLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less fetches every matching row and ignores skip. For
                // example, take 0 and skip 40 still returns all rows, while take 20 and skip 40
                // calls GetDataRows(sql, 40, 20, parameters).
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionLog] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLProductionLog] A " + condition, skip, take, parameters);
                // Mapping is left to the ToList extension on DataTable, so the columns text
                // controls which properties can be filled.
                return dt.ToList<GLProductionLog>();
            }
            catch
            {
                throw;
            }
        }

        public GLProductionLog GetObject(string schema, Guid LogId)
        {
            try
            {
                // LogId is bound as a parameter, unlike schema, and the "@LogId", LogId pair shows
                // the name/value layout the data context expects.
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLProductionLog] where LogId=@LogId", "@LogId", LogId);
                if (dt.Rows.Count > 0)
                {
                    var obj = new GLProductionLog();
                    // The loop maps only the first row and then breaks. If several rows match, the
                    // result is whichever row the query returned first.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["LogId"] != null && row["LogId"] != DBNull.Value)
                            obj.LogId = (Guid)row["LogId"];
                        if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != DBNull.Value)
                            obj.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);
                        if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                            obj.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);
                        if (row["Timestamp"] != null && row["Timestamp"] != DBNull.Value)
                            obj.Timestamp = Convert.ToDateTime(row["Timestamp"]);
                        if (row["CountIn"] != null && row["CountIn"] != DBNull.Value)
                            obj.CountIn = Convert.ToInt32(row["CountIn"]);
                        if (row["CountOut"] != null && row["CountOut"] != DBNull.Value)
                            obj.CountOut = Convert.ToInt32(row["CountOut"]);
                        if (row["DeltaIn"] != null && row["DeltaIn"] != DBNull.Value)
                            obj.DeltaIn = Convert.ToInt32(row["DeltaIn"]);
                        if (row["DeltaOut"] != null && row["DeltaOut"] != DBNull.Value)
                            obj.DeltaOut = Convert.ToInt32(row["DeltaOut"]);
                        if (row["RejectCount"] != null && row["RejectCount"] != DBNull.Value)
                            obj.RejectCount = Convert.ToInt32(row["RejectCount"]);
                        if (row["Status"] != null && row["Status"] != DBNull.Value)
                            obj.Status = Convert.ToString(row["Status"]);
                        if (row["CycleTime"] != null && row["CycleTime"] != DBNull.Value)
                            obj.CycleTime = (Double)row["CycleTime"];
                        if (row["CreatedAt"] != null && row["CreatedAt"] != DBNull.Value)
                            obj.CreatedAt = Convert.ToDateTime(row["CreatedAt"]);
                        break;
                    }
                    return obj;
                }
                // Returns null, rather than throwing, when no row matches, so callers must check
                // for it.
                return null;
            }
            catch
            {
                throw;
            }
        }

        public GLProductionLog GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Works like the keyed overload above, but the caller's condition picks the row.
                // Only the first returned row is mapped, so an ORDER BY in the condition decides
                // which one that is.
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLProductionLog] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    var obj = new GLProductionLog();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["LogId"] != null && row["LogId"] != DBNull.Value)
                            obj.LogId = (Guid)row["LogId"];
                        if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != DBNull.Value)
                            obj.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);
                        if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                            obj.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);
                        if (row["Timestamp"] != null && row["Timestamp"] != DBNull.Value)
                            obj.Timestamp = Convert.ToDateTime(row["Timestamp"]);
                        if (row["CountIn"] != null && row["CountIn"] != DBNull.Value)
                            obj.CountIn = Convert.ToInt32(row["CountIn"]);
                        if (row["CountOut"] != null && row["CountOut"] != DBNull.Value)
                            obj.CountOut = Convert.ToInt32(row["CountOut"]);
                        if (row["DeltaIn"] != null && row["DeltaIn"] != DBNull.Value)
                            obj.DeltaIn = Convert.ToInt32(row["DeltaIn"]);
                        if (row["DeltaOut"] != null && row["DeltaOut"] != DBNull.Value)
                            obj.DeltaOut = Convert.ToInt32(row["DeltaOut"]);
                        if (row["RejectCount"] != null && row["RejectCount"] != DBNull.Value)
                            obj.RejectCount = Convert.ToInt32(row["RejectCount"]);
                        if (row["Status"] != null && row["Status"] != DBNull.Value)
                            obj.Status = Convert.ToString(row["Status"]);
                        if (row["CycleTime"] != null && row["CycleTime"] != DBNull.Value)
                            obj.CycleTime = (Double)row["CycleTime"];
                        if (row["CreatedAt"] != null && row["CreatedAt"] != DBNull.Value)
                            obj.CreatedAt = Convert.ToDateTime(row["CreatedAt"]);
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public GLProductionLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The caller chooses the columns, and the condition can use alias A. The whole
                // table is then handed to ToObject, and null comes back when it has no rows.
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLProductionLog] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLProductionLog>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, GLProductionLog _GLProductionLog)
        {
            try
            {
                // All twelve columns are written, including LogId, which the caller must set
                // beforehand. Timestamp and CreatedAt go through the context's ConvertDateString
                // before binding, while the other values are bound as the object holds them.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLProductionLog](LogId, FK_DeviceId, FK_OrderId, Timestamp, CountIn, CountOut, DeltaIn, DeltaOut, RejectCount, Status, CycleTime, CreatedAt) VALUES(@LogId, @FK_DeviceId, @FK_OrderId, @Timestamp, @CountIn, @CountOut, @DeltaIn, @DeltaOut, @RejectCount, @Status, @CycleTime, @CreatedAt)", "@LogId", _GLProductionLog.LogId, "@FK_DeviceId", _GLProductionLog.FK_DeviceId, "@FK_OrderId", _GLProductionLog.FK_OrderId, "@Timestamp", _dataContext.ConvertDateString(_GLProductionLog.Timestamp), "@CountIn", _GLProductionLog.CountIn, "@CountOut", _GLProductionLog.CountOut, "@DeltaIn", _GLProductionLog.DeltaIn, "@DeltaOut", _GLProductionLog.DeltaOut, "@RejectCount", _GLProductionLog.RejectCount, "@Status", _GLProductionLog.Status, "@CycleTime", _GLProductionLog.CycleTime, "@CreatedAt", _dataContext.ConvertDateString(_GLProductionLog.CreatedAt));
                // The result of ExecuteNonQuery is discarded: the method returns true on success
                // and otherwise throws, so it never returns false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<GLProductionLog> _GLProductionLogs)
        {
            // Each object is inserted by its own call. If one fails, the loop stops with that
            // exception, and this method does not undo the rows inserted before it.
            foreach (GLProductionLog _GLProductionLog in _GLProductionLogs)
            {
                InsertOnSubmit(schema, _GLProductionLog);
            }
        }

        public int Update(string schema, GLProductionLog _GLProductionLog)
        {
            try
            {
                // Matches on LogId and writes every other column, so the key itself cannot be
                // changed this way. The method passes back the value of ExecuteNonQuery.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionLog] SET FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, Timestamp=@Timestamp, CountIn=@CountIn, CountOut=@CountOut, DeltaIn=@DeltaIn, DeltaOut=@DeltaOut, RejectCount=@RejectCount, Status=@Status, CycleTime=@CycleTime, CreatedAt=@CreatedAt WHERE LogId=@LogId", "@FK_DeviceId", _GLProductionLog.FK_DeviceId, "@FK_OrderId", _GLProductionLog.FK_OrderId, "@Timestamp", _dataContext.ConvertDateString(_GLProductionLog.Timestamp), "@CountIn", _GLProductionLog.CountIn, "@CountOut", _GLProductionLog.CountOut, "@DeltaIn", _GLProductionLog.DeltaIn, "@DeltaOut", _GLProductionLog.DeltaOut, "@RejectCount", _GLProductionLog.RejectCount, "@Status", _GLProductionLog.Status, "@CycleTime", _GLProductionLog.CycleTime, "@CreatedAt", _dataContext.ConvertDateString(_GLProductionLog.CreatedAt), "@LogId", _GLProductionLog.LogId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Ignores each per-row result, so objects with no matching LogId give no sign here, and a
        /// thrown exception stops the remaining updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLProductionLog> _GLProductionLogs)
        {
            foreach (GLProductionLog _GLProductionLog in _GLProductionLogs)
            {
                Update(schema, _GLProductionLog);
            }
        }

        public int Update(string schema, GLProductionLog _GLProductionLog, string condition)
        {
            try
            {
                // Unlike the keyed overload, this also sets LogId, and the caller's condition
                // decides which rows change. Every matched row gets the same values, including the
                // same LogId, and an empty condition applies to the whole table.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLProductionLog] SET LogId=@LogId, FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, Timestamp=@Timestamp, CountIn=@CountIn, CountOut=@CountOut, DeltaIn=@DeltaIn, DeltaOut=@DeltaOut, RejectCount=@RejectCount, Status=@Status, CycleTime=@CycleTime, CreatedAt=@CreatedAt " + condition, "@LogId", _GLProductionLog.LogId, "@FK_DeviceId", _GLProductionLog.FK_DeviceId, "@FK_OrderId", _GLProductionLog.FK_OrderId, "@Timestamp", _dataContext.ConvertDateString(_GLProductionLog.Timestamp), "@CountIn", _GLProductionLog.CountIn, "@CountOut", _GLProductionLog.CountOut, "@DeltaIn", _GLProductionLog.DeltaIn, "@DeltaOut", _GLProductionLog.DeltaOut, "@RejectCount", _GLProductionLog.RejectCount, "@Status", _GLProductionLog.Status, "@CycleTime", _GLProductionLog.CycleTime, "@CreatedAt", _dataContext.ConvertDateString(_GLProductionLog.CreatedAt));
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, Guid LogId)
        {
            try
            {
                // Deletes by key alone. The value of ExecuteNonQuery is returned to the caller.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionLog] WHERE LogId=@LogId", "@LogId", LogId);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, GLProductionLog _GLProductionLog)
        {
            try
            {
                // Only the object's LogId is used, and its other properties play no part in
                // choosing the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionLog] WHERE LogId=@LogId", "@LogId", _GLProductionLog.LogId);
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
                // The condition follows the table name with no alias, so it must spell out its own
                // WHERE clause. Without one, the DELETE covers every row of the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLProductionLog] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<GLProductionLog> _GLProductionLogs)
        {
            foreach (GLProductionLog _GLProductionLog in _GLProductionLogs)
            {
                // Each object is deleted by its LogId. The returned counts are dropped, and an
                // exception ends the loop, leaving the deletions already done in place.
                DeleteOnSubmit(schema, _GLProductionLog);
            }
        }
    }
}
