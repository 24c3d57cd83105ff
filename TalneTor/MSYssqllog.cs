/*
 * Reads and writes rows of a SysSqlLog table in a schema that the caller names, through an
 * IDataContext stored at construction. Each method builds a SQL string by placing the schema name
 * into a fixed statement, and some overloads also add a condition or column list supplied by the
 * caller. The string and any parameter values then go to the context's GetData, GetDataRows or
 * ExecuteNonQuery. Read methods either return the raw DataTable or copy each row's seven columns
 * into ElleDor.SysSqlLog objects, while the Limit variants leave mapping to the ToList or ToObject
 * extensions. The bulk insert, update and delete methods loop over a list and call the single-item
 * method once per entry.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements ISYssqllog and keeps no state besides the data context; the schema is passed to
    /// each call rather than stored.
    /// </summary>
    public class MSYssqllog : ISYssqllog
    {
        /// <summary>
        /// Set once by the constructor and used by every method; nothing here checks it for null,
        /// so a null context fails at the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MSYssqllog(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the table unchanged, with no mapping to objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema name goes directly before .[SysSqlLog], so it is given as it would be
                // written in SQL, e.g. dbo.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysSqlLog]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysSqlLog] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.SysSqlLog> GetListObject(string schema)
        {
            try
            {
                // Loads the whole table and copies each row into a new SysSqlLog, keeping the row
                // order that GetData returns.
                System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SysSqlLog]");
                List<ElleDor.SysSqlLog> _SysSqlLogs = new List<ElleDor.SysSqlLog>();
                ElleDor.SysSqlLog _SysSqlLog;
                foreach (System.Data.DataRow rows in _dataTable.Rows)
                {
                    _SysSqlLog = new ElleDor.SysSqlLog();
                    // Each column is looked up by name, so a table lacking one of these seven
                    // columns throws from the DataRow indexer. A DBNull value leaves the property
                    // at its default instead.
                    if ((rows["Id"] != null) && (rows["Id"] != DBNull.Value))
                    {
                        // This is a direct cast rather than a Convert call, so the stored value
                        // must already be a Guid or the cast throws.
                        _SysSqlLog.Id = (System.Guid)rows["Id"];
                    }

                    if ((rows["SqlCommand"] != null) && (rows["SqlCommand"] != DBNull.Value))
                    {
                        _SysSqlLog.SqlCommand = System.Convert.ToString(rows["SqlCommand"]);
                    }

                    if ((rows["Parameters"] != null) && (rows["Parameters"] != DBNull.Value))
                    {
                        _SysSqlLog.Parameters = System.Convert.ToString(rows["Parameters"]);
                    }

                    if ((rows["ExecutionTime"] != null) && (rows["ExecutionTime"] != DBNull.Value))
                    {
                        // Convert.ToDateTime accepts a DateTime or a parseable string; reading
                        // does not go through the context's ConvertDateString, which the write
                        // methods use.
                        _SysSqlLog.ExecutionTime = System.Convert.ToDateTime(rows["ExecutionTime"]);
                    }

                    if ((rows["Username"] != null) && (rows["Username"] != DBNull.Value))
                    {
                        _SysSqlLog.Username = System.Convert.ToString(rows["Username"]);
                    }

                    if ((rows["SysUser"] != null) && (rows["SysUser"] != DBNull.Value))
                    {
                        _SysSqlLog.SysUser = System.Convert.ToString(rows["SysUser"]);
                    }

                    if ((rows["MachineName"] != null) && (rows["MachineName"] != DBNull.Value))
                    {
                        _SysSqlLog.MachineName = System.Convert.ToString(rows["MachineName"]);
                    }
                    _SysSqlLogs.Add(_SysSqlLog);
                }
                return _SysSqlLogs;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.SysSqlLog> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A so the condition can use A.Column, e.g. "WHERE
                // A.Username=@u ORDER BY A.ExecutionTime". The per-column copy below is the same
                // as in the unfiltered overload.
                System.Data.DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysSqlLog] A " + condition, parameters);
                List<ElleDor.SysSqlLog> _SysSqlLogs = new List<ElleDor.SysSqlLog>();
                ElleDor.SysSqlLog _SysSqlLog;
                foreach (System.Data.DataRow rows in _dataTable.Rows)
                {
                    _SysSqlLog = new ElleDor.SysSqlLog();
                    if ((rows["Id"] != null) && (rows["Id"] != DBNull.Value))
                    {
                        _SysSqlLog.Id = (System.Guid)rows["Id"];
                    }

                    if ((rows["SqlCommand"] != null) && (rows["SqlCommand"] != DBNull.Value))
                    {
                        _SysSqlLog.SqlCommand = System.Convert.ToString(rows["SqlCommand"]);
                    }

                    if ((rows["Parameters"] != null) && (rows["Parameters"] != DBNull.Value))
                    {
                        _SysSqlLog.Parameters = System.Convert.ToString(rows["Parameters"]);
                    }

                    if ((rows["ExecutionTime"] != null) && (rows["ExecutionTime"] != DBNull.Value))
                    {
                        _SysSqlLog.ExecutionTime = System.Convert.ToDateTime(rows["ExecutionTime"]);
                    }

                    if ((rows["Username"] != null) && (rows["Username"] != DBNull.Value))
                    {
                        _SysSqlLog.Username = System.Convert.ToString(rows["Username"]);
                    }

                    if ((rows["SysUser"] != null) && (rows["SysUser"] != DBNull.Value))
                    {
                        _SysSqlLog.SysUser = System.Convert.ToString(rows["SysUser"]);
                    }

                    if ((rows["MachineName"] != null) && (rows["MachineName"] != DBNull.Value))
                    {
                        _SysSqlLog.MachineName = System.Convert.ToString(rows["MachineName"]);
                    }
                    _SysSqlLogs.Add(_SysSqlLog);
                }
                return _SysSqlLogs;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.SysSqlLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable _dataTable;
                // A take of zero or less means no paging, and the full filtered result is loaded.
                // With take 20 and skip 40, the else branch asks GetDataRows for 20 rows after
                // skipping the first 40.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysSqlLog] A " + condition, parameters);
                }
                else
                {
                    _dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysSqlLog] A " + condition, skip, take, parameters);
                }
                // Mapping is left to the ToList extension instead of the explicit column checks,
                // so the columns string decides which values are available to fill properties.
                return _dataTable.ToList<ElleDor.SysSqlLog>();
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.SysSqlLog GetObject(string schema, System.Guid Id)
        {
            try
            {
                // Id is bound as the parameter @Id, passed as a name followed by its value.
                System.Data.DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SysSqlLog] where Id=@Id", "@Id", Id);
                // When no row matches, the method returns null rather than an empty object.
                if (_dataTable.Rows.Count > 0)
                {
                    ElleDor.SysSqlLog _SysSqlLog = new ElleDor.SysSqlLog();
                    foreach (System.Data.DataRow rows in _dataTable.Rows)
                    {
                        if ((rows["Id"] != null) && (rows["Id"] != DBNull.Value))
                        {
                            _SysSqlLog.Id = (System.Guid)rows["Id"];
                        }

                        if ((rows["SqlCommand"] != null) && (rows["SqlCommand"] != DBNull.Value))
                        {
                            _SysSqlLog.SqlCommand = System.Convert.ToString(rows["SqlCommand"]);
                        }

                        if ((rows["Parameters"] != null) && (rows["Parameters"] != DBNull.Value))
                        {
                            _SysSqlLog.Parameters = System.Convert.ToString(rows["Parameters"]);
                        }

                        if ((rows["ExecutionTime"] != null) && (rows["ExecutionTime"] != DBNull.Value))
                        {
                            _SysSqlLog.ExecutionTime = System.Convert.ToDateTime(rows["ExecutionTime"]);
                        }

                        if ((rows["Username"] != null) && (rows["Username"] != DBNull.Value))
                        {
                            _SysSqlLog.Username = System.Convert.ToString(rows["Username"]);
                        }

                        if ((rows["SysUser"] != null) && (rows["SysUser"] != DBNull.Value))
                        {
                            _SysSqlLog.SysUser = System.Convert.ToString(rows["SysUser"]);
                        }

                        if ((rows["MachineName"] != null) && (rows["MachineName"] != DBNull.Value))
                        {
                            _SysSqlLog.MachineName = System.Convert.ToString(rows["MachineName"]);
                        }
                        // Only the first row is copied because the break ends the loop; any
                        // further rows returned are ignored.
                        break;
                    }
                    return _SysSqlLog;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.SysSqlLog GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same first-row rule as the Id overload, but the filter is the caller's condition
                // against alias A. Without an ORDER BY in the condition, SQL does not fix which
                // row comes first.
                System.Data.DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysSqlLog] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    ElleDor.SysSqlLog _SysSqlLog = new ElleDor.SysSqlLog();
                    foreach (System.Data.DataRow rows in _dataTable.Rows)
                    {
                        if ((rows["Id"] != null) && (rows["Id"] != DBNull.Value))
                        {
                            _SysSqlLog.Id = (System.Guid)rows["Id"];
                        }

                        if ((rows["SqlCommand"] != null) && (rows["SqlCommand"] != DBNull.Value))
                        {
                            _SysSqlLog.SqlCommand = System.Convert.ToString(rows["SqlCommand"]);
                        }

                        if ((rows["Parameters"] != null) && (rows["Parameters"] != DBNull.Value))
                        {
                            _SysSqlLog.Parameters = System.Convert.ToString(rows["Parameters"]);
                        }

                        if ((rows["ExecutionTime"] != null) && (rows["ExecutionTime"] != DBNull.Value))
                        {
                            _SysSqlLog.ExecutionTime = System.Convert.ToDateTime(rows["ExecutionTime"]);
                        }

                        if ((rows["Username"] != null) && (rows["Username"] != DBNull.Value))
                        {
                            _SysSqlLog.Username = System.Convert.ToString(rows["Username"]);
                        }

                        if ((rows["SysUser"] != null) && (rows["SysUser"] != DBNull.Value))
                        {
                            _SysSqlLog.SysUser = System.Convert.ToString(rows["SysUser"]);
                        }

                        if ((rows["MachineName"] != null) && (rows["MachineName"] != DBNull.Value))
                        {
                            _SysSqlLog.MachineName = System.Convert.ToString(rows["MachineName"]);
                        }
                        break;
                    }
                    return _SysSqlLog;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.SysSqlLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns string is placed verbatim after SELECT, so it may use alias A, e.g.
                // "A.Id, A.Username".
                System.Data.DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysSqlLog] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    // With at least one row, the whole table is handed to the ToObject extension;
                    // zero rows returns null before that call.
                    return _dataTable.ToObject<ElleDor.SysSqlLog>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }


        public bool InsertOnSubmit(string schema, ElleDor.SysSqlLog _SysSqlLog)
        {
            try
            {
                // All seven columns are written, and ExecutionTime is passed through the context's
                // ConvertDateString rather than bound as a DateTime. Id is taken from the object
                // as it is, since nothing here generates one.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysSqlLog](Id, SqlCommand, Parameters, ExecutionTime, Username, SysUser, MachineName) "
                    + " VALUES(@Id, @SqlCommand, @Parameters, @ExecutionTime, @Username, @SysUser, @MachineName)", "@Id", _SysSqlLog.Id, "@SqlCommand", _SysSqlLog.SqlCommand, "@Parameters", _SysSqlLog.Parameters, "@ExecutionTime", _dataContext.ConvertDateString(_SysSqlLog.ExecutionTime), "@Username", _SysSqlLog.Username, "@SysUser", _SysSqlLog.SysUser, "@MachineName", _SysSqlLog.MachineName);
                // Returns true only when ExecuteNonQuery completes; any failure is rethrown, so
                // false is never returned.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<ElleDor.SysSqlLog> _SysSqlLogs)
        {
            // Each item runs as a separate insert statement. An exception stops the loop, and
            // items after the failing one are not attempted.
            foreach (ElleDor.SysSqlLog _SysSqlLog in _SysSqlLogs)
            {
                InsertOnSubmit(schema, _SysSqlLog);
            }
        }
        public int Update(string schema, ElleDor.SysSqlLog _SysSqlLog)
        {
            try
            {
                // Matches by Id and overwrites the other six columns, returning the count that the
                // context's ExecuteNonQuery reports. An Id not present in the table matches no
                // row, so nothing changes.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysSqlLog] SET SqlCommand=@SqlCommand, Parameters=@Parameters, ExecutionTime=@ExecutionTime, "
                    + "Username=@Username, SysUser=@SysUser, MachineName=@MachineName WHERE Id=@Id", "@SqlCommand", _SysSqlLog.SqlCommand, "@Parameters", _SysSqlLog.Parameters, "@ExecutionTime", _dataContext.ConvertDateString(_SysSqlLog.ExecutionTime), "@Username", _SysSqlLog.Username, "@SysUser", _SysSqlLog.SysUser, "@MachineName", _SysSqlLog.MachineName, "@Id", _SysSqlLog.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update once per item and discards each returned count, so items whose Id is absent
        /// pass without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.SysSqlLog> _SysSqlLogs)
        {
            foreach (ElleDor.SysSqlLog _SysSqlLog in _SysSqlLogs)
            {
                Update(schema, _SysSqlLog);
            }
        }
        public int Update(string schema, ElleDor.SysSqlLog _SysSqlLog, string condition)
        {
            try
            {
                // Writes Id along with the other six columns, and the target rows are chosen only
                // by the condition. An empty condition leaves the UPDATE without a WHERE clause,
                // so every row receives these values. The condition can only refer to the @-names
                // bound here, because this overload accepts no extra parameters.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysSqlLog] SET Id=@Id, SqlCommand=@SqlCommand, Parameters=@Parameters, ExecutionTime=@ExecutionTime, "
                    + "Username=@Username, SysUser=@SysUser, MachineName=@MachineName " + condition, "@Id", _SysSqlLog.Id, "@SqlCommand", _SysSqlLog.SqlCommand, "@Parameters", _SysSqlLog.Parameters, "@ExecutionTime", _dataContext.ConvertDateString(_SysSqlLog.ExecutionTime), "@Username", _SysSqlLog.Username, "@SysUser", _SysSqlLog.SysUser, "@MachineName", _SysSqlLog.MachineName);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Removes the row with this Id and returns the count the context reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysSqlLog] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, ElleDor.SysSqlLog _SysSqlLog)
        {
            try
            {
                // Only the object's Id is used; its other properties play no part in the match.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysSqlLog] WHERE Id=@Id", "@Id", _SysSqlLog.Id);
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
                // There is no alias A here, so the condition uses bare column names. An empty
                // condition deletes every row of the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysSqlLog] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, List<ElleDor.SysSqlLog> _SysSqlLogs)
        {
            // Deletes one item at a time through the object overload. A thrown exception ends the
            // loop, and later items stay in the table.
            foreach (ElleDor.SysSqlLog _SysSqlLog in _SysSqlLogs)
            {
                DeleteOnSubmit(schema, _SysSqlLog);
            }
        }
    }
}
