/*
 * Reads and writes rows of an AuditLog table in a schema named by the caller, by building SQL text
 * and passing it to an injected IDataContext. Read methods either return the raw DataTable or copy
 * row columns into AuditLog objects: by hand for full-row queries, and through the ToList and
 * ToObject extensions for queries with a chosen column list. Write methods send parameterised
 * INSERT, UPDATE and DELETE statements, matched either by Id or by a condition clause from the
 * caller. The batch variants loop over the single-item calls. Every method goes through the one
 * data context given at construction, and no other state is kept between calls.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MAUditlog : IAUditlog
    {
        /// <summary>
        /// The only state the class holds; it is set once in the constructor and used by every
        /// method.
        /// </summary>
        private IDataContext _dataContext;
        public MAUditlog(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the table unchanged. The try/catch here and in the other
        /// methods rethrows with a bare throw, so callers receive the data context's original
        /// exception and stack.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Schema is inserted into the text as written, so "dbo" yields SELECT * FROM
                // dbo.[AuditLog] and must be a name the database accepts.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[AuditLog]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[AuditLog] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Creates one new AuditLog per row, in table order. All seven named columns must exist in
        /// the result, since DataRow's indexer throws for an unknown name. A DBNull value leaves
        /// that property at its default.
        /// </summary>
        public List<AuditLog> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[AuditLog]");
                List<AuditLog> _AuditLogs = new List<AuditLog>();
                AuditLog _AuditLog;
                foreach (DataRow r in dt.Rows)
                {
                    _AuditLog = new AuditLog();
                    // Id is unboxed directly to long, so the column must arrive as a 64-bit
                    // integer, because a boxed int would throw InvalidCastException. The other
                    // columns go through Convert and accept other compatible types.
                    if (r["Id"] != null && r["Id"] != DBNull.Value)
                    {
                        _AuditLog.Id = (long)(r["Id"]);
                    }
                    if (r["TableName"] != null && r["TableName"] != DBNull.Value)
                    {
                        _AuditLog.TableName = Convert.ToString(r["TableName"]);
                    }
                    if (r["RefId"] != null && r["RefId"] != DBNull.Value)
                    {
                        _AuditLog.RefId = Convert.ToString(r["RefId"]);
                    }
                    if (r["ChangeValue"] != null && r["ChangeValue"] != DBNull.Value)
                    {
                        _AuditLog.ChangeValue = Convert.ToString(r["ChangeValue"]);
                    }
                    if (r["ChangeTime"] != null && r["ChangeTime"] != DBNull.Value)
                    {
                        _AuditLog.ChangeTime = Convert.ToDateTime(r["ChangeTime"]);
                    }
                    if (r["UserName"] != null && r["UserName"] != DBNull.Value)
                    {
                        _AuditLog.UserName = Convert.ToString(r["UserName"]);
                    }
                    if (r["ComputerOrIp"] != null && r["ComputerOrIp"] != DBNull.Value)
                    {
                        _AuditLog.ComputerOrIp = Convert.ToString(r["ComputerOrIp"]);
                    }
                    _AuditLogs.Add(_AuditLog);
                }
                return _AuditLogs;
            }
            catch
            {
                throw;
            }
        }
        public List<AuditLog> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AuditLog] A " + condition, parameters);
                List<AuditLog> _AuditLogs = new List<AuditLog>();
                AuditLog _AuditLog;
                foreach (DataRow r in dt.Rows)
                {
                    _AuditLog = new AuditLog();
                    if (r["Id"] != null && r["Id"] != DBNull.Value)
                    {
                        _AuditLog.Id = (long)(r["Id"]);
                    }
                    if (r["TableName"] != null && r["TableName"] != DBNull.Value)
                    {
                        _AuditLog.TableName = Convert.ToString(r["TableName"]);
                    }
                    if (r["RefId"] != null && r["RefId"] != DBNull.Value)
                    {
                        _AuditLog.RefId = Convert.ToString(r["RefId"]);
                    }
                    if (r["ChangeValue"] != null && r["ChangeValue"] != DBNull.Value)
                    {
                        _AuditLog.ChangeValue = Convert.ToString(r["ChangeValue"]);
                    }
                    if (r["ChangeTime"] != null && r["ChangeTime"] != DBNull.Value)
                    {
                        _AuditLog.ChangeTime = Convert.ToDateTime(r["ChangeTime"]);
                    }
                    if (r["UserName"] != null && r["UserName"] != DBNull.Value)
                    {
                        _AuditLog.UserName = Convert.ToString(r["UserName"]);
                    }
                    if (r["ComputerOrIp"] != null && r["ComputerOrIp"] != DBNull.Value)
                    {
                        _AuditLog.ComputerOrIp = Convert.ToString(r["ComputerOrIp"]);
                    }
                    _AuditLogs.Add(_AuditLog);
                }
                return _AuditLogs;
            }
            catch
            {
                throw;
            }
        }
  
        /// <summary>
        /// Columns is spliced into the select list as written and may use the A alias. The result
        /// is turned into objects by the ToList extension rather than by the hand-written column
        /// copies above.
        /// </summary>
        public List<AuditLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less fetches every matching row and ignores skip. Otherwise
                // GetDataRows receives skip before take, so take=10, skip=20 calls
                // GetDataRows(sql, 20, 10, parameters).
                if (take <= 0 || (take == 0 && skip == 0 ))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AuditLog] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[AuditLog] A " + condition, skip, take, parameters);
                }
                return dt.ToList<AuditLog>();
            }
            catch
            {
                throw;
            }
        }
        public AuditLog GetObject(string schema, long Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[AuditLog] where Id=@Id", "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    AuditLog _AuditLog = new AuditLog();
                    // Only the first row is mapped before the break, so any further matching rows
                    // are ignored. The same null and DBNull checks as in the list readers decide
                    // which properties get set.
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["Id"] != null && r["Id"] != DBNull.Value)
                        {
                            _AuditLog.Id = (long)(r["Id"]);
                        }
                        if (r["TableName"] != null && r["TableName"] != DBNull.Value)
                        {
                            _AuditLog.TableName = Convert.ToString(r["TableName"]);
                        }
                        if (r["RefId"] != null && r["RefId"] != DBNull.Value)
                        {
                            _AuditLog.RefId = Convert.ToString(r["RefId"]);
                        }
                        if (r["ChangeValue"] != null && r["ChangeValue"] != DBNull.Value)
                        {
                            _AuditLog.ChangeValue = Convert.ToString(r["ChangeValue"]);
                        }
                        if (r["ChangeTime"] != null && r["ChangeTime"] != DBNull.Value)
                        {
                            _AuditLog.ChangeTime = Convert.ToDateTime(r["ChangeTime"]);
                        }
                        if (r["UserName"] != null && r["UserName"] != DBNull.Value)
                        {
                            _AuditLog.UserName = Convert.ToString(r["UserName"]);
                        }
                        if (r["ComputerOrIp"] != null && r["ComputerOrIp"] != DBNull.Value)
                        {
                            _AuditLog.ComputerOrIp = Convert.ToString(r["ComputerOrIp"]);
                        }
                        break;
                    }
                    return _AuditLog;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matched by the A-aliased condition, or null if none match. Put an
        /// ORDER BY in condition to decide which row comes first when several match.
        /// </summary>
        public AuditLog GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AuditLog] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    AuditLog _AuditLog = new AuditLog();
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["Id"] != null && r["Id"] != DBNull.Value)
                        {
                            _AuditLog.Id = (long)(r["Id"]);
                        }
                        if (r["TableName"] != null && r["TableName"] != DBNull.Value)
                        {
                            _AuditLog.TableName = Convert.ToString(r["TableName"]);
                        }
                        if (r["RefId"] != null && r["RefId"] != DBNull.Value)
                        {
                            _AuditLog.RefId = Convert.ToString(r["RefId"]);
                        }
                        if (r["ChangeValue"] != null && r["ChangeValue"] != DBNull.Value)
                        {
                            _AuditLog.ChangeValue = Convert.ToString(r["ChangeValue"]);
                        }
                        if (r["ChangeTime"] != null && r["ChangeTime"] != DBNull.Value)
                        {
                            _AuditLog.ChangeTime = Convert.ToDateTime(r["ChangeTime"]);
                        }
                        if (r["UserName"] != null && r["UserName"] != DBNull.Value)
                        {
                            _AuditLog.UserName = Convert.ToString(r["UserName"]);
                        }
                        if (r["ComputerOrIp"] != null && r["ComputerOrIp"] != DBNull.Value)
                        {
                            _AuditLog.ComputerOrIp = Convert.ToString(r["ComputerOrIp"]);
                        }
                        break;
                    }
                    return _AuditLog;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Works like GetObject but with a column list chosen by the caller. The row count is
        /// checked here so that no match gives null, and the ToObject extension builds the object
        /// from the table.
        /// </summary>
        public AuditLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AuditLog] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<AuditLog>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Id is written from the object, so the caller must set it before inserting. ChangeTime is
        /// passed through the context's ConvertDateString rather than as a DateTime. The method
        /// returns true whenever it completes; a failure arrives as an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, AuditLog _AuditLog)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[AuditLog](Id, TableName, RefId, ChangeValue, ChangeTime, UserName, ComputerOrIp) VALUES(@Id, @TableName, @RefId, @ChangeValue, @ChangeTime, @UserName, @ComputerOrIp)", "@Id", _AuditLog.Id, "@TableName", _AuditLog.TableName, "@RefId", _AuditLog.RefId, "@ChangeValue", _AuditLog.ChangeValue, "@ChangeTime", _dataContext.ConvertDateString(_AuditLog.ChangeTime), "@UserName", _AuditLog.UserName, "@ComputerOrIp", _AuditLog.ComputerOrIp);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Sends one INSERT per item in list order. An exception stops the loop, so items after the
        /// failing one are not sent. An empty list sends nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<AuditLog> _AuditLogs)
        {
            foreach (AuditLog _AuditLog in _AuditLogs)
            {
                this.InsertOnSubmit(schema, _AuditLog);
            }
        }
        /// <summary>
        /// Rewrites every column except Id on the row whose Id matches the object's, and returns
        /// the ExecuteNonQuery result unchanged. ChangeTime goes through ConvertDateString as in
        /// the insert.
        /// </summary>
        public int Update(string schema, AuditLog _AuditLog)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AuditLog] SET TableName=@TableName, RefId=@RefId, ChangeValue=@ChangeValue, ChangeTime=@ChangeTime, UserName=@UserName, ComputerOrIp=@ComputerOrIp WHERE Id=@Id", "@TableName", _AuditLog.TableName, "@RefId", _AuditLog.RefId, "@ChangeValue", _AuditLog.ChangeValue, "@ChangeTime", _dataContext.ConvertDateString(_AuditLog.ChangeTime), "@UserName", _AuditLog.UserName, "@ComputerOrIp", _AuditLog.ComputerOrIp, "@Id", _AuditLog.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is updated separately and the per-item results are discarded, so the caller
        /// cannot learn from this method how many rows changed. An exception stops the loop at the
        /// failing item.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<AuditLog> _AuditLogs)
        {
            foreach (AuditLog _AuditLog in _AuditLogs)
            {
                this.Update(schema, _AuditLog);
            }
        }
        public int Update(string schema, AuditLog _AuditLog, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AuditLog] SET Id=@Id, TableName=@TableName, RefId=@RefId, ChangeValue=@ChangeValue, ChangeTime=@ChangeTime, UserName=@UserName, ComputerOrIp=@ComputerOrIp " + condition, "@Id", _AuditLog.Id, "@TableName", _AuditLog.TableName, "@RefId", _AuditLog.RefId, "@ChangeValue", _AuditLog.ChangeValue, "@ChangeTime", _dataContext.ConvertDateString(_AuditLog.ChangeTime), "@UserName", _AuditLog.UserName, "@ComputerOrIp", _AuditLog.ComputerOrIp);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, long Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AuditLog] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's Id is used; its other properties play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, AuditLog _AuditLog)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AuditLog] WHERE Id=@Id", "@Id", _AuditLog.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Condition follows the table name with no alias. An empty string deletes every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AuditLog] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Sends one DELETE per item by its Id, in list order. Results are dropped, and an
        /// exception stops the loop at the failing item, leaving later items untouched.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<AuditLog> _AuditLogs)
        {
            foreach (AuditLog _AuditLog in _AuditLogs)
            {
                this.DeleteOnSubmit(schema, _AuditLog);
            }
        }
    }
}
