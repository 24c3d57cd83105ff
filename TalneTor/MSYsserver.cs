/*
 * Reads and writes rows of the SysServer table in a schema the caller names, going through the
 * injected IDataContext for every statement. Read methods either return the raw DataTable or copy
 * each column into a new SysServer, skipping NULL columns. Write methods build INSERT, UPDATE or
 * DELETE text with named parameters. Schema, column-list and condition strings are spliced into
 * the SQL text exactly as given, while field values travel as parameters. The batch methods just
 * loop over the single-row methods, and each try/catch rethrows the exception unchanged, so
 * database errors always reach the caller.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MSYsserver : ISYsserver
    {
        /// <summary>
        /// The only state the class keeps; it is set once in the constructor and used by every
        /// method.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without a null check, so a null argument only fails at the first
        /// query.
        /// </summary>
        public MSYsserver(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and every column untouched; for schema "dbo" the text becomes "SELECT
        /// * FROM dbo.[SysServer]".
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {               
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServer]");         
            }
            catch
            {
                // A bare throw keeps the original stack trace, so the catch block changes nothing
                // about the exception the caller sees.
                throw;
            }
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {               
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServer] " + condition , parameters);         
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the whole table and builds one SysServer per row by copying each known column by
        /// hand.
        /// </summary>
        public List<SysServer> GetListObject(string schema)
        {
            try
            {
                System.Data.DataTable _data = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServer]");
                List<SysServer> _SysServers = new List<SysServer>();
                // Without an ORDER BY, the list follows whatever row order the database returns.
                foreach (System.Data.DataRow dr in _data.Rows)
                {
                    SysServer _SysServer = new SysServer();
                    // A SQL NULL comes back as DBNull.Value and is skipped, so the property keeps
                    // the value SysServer starts with. Every column named below must exist in the
                    // result, or the DataRow indexer throws.
                    if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                    {
                        // A direct cast, unlike the Convert calls, requires the value to already
                        // be a Guid; any other stored type throws InvalidCastException.
                        _SysServer.ServerId = (System.Guid)dr["ServerId"];
                    }
                    if (dr["ServerName"] != null && dr["ServerName"] != DBNull.Value)
                    {
                        _SysServer.ServerName = System.Convert.ToString(dr["ServerName"]);
                    }
                    if (dr["FK_ServerType"] != null && dr["FK_ServerType"] != DBNull.Value)
                    {
                        _SysServer.FK_ServerType = (System.Guid)dr["FK_ServerType"];
                    }
                    if (dr["FK_Operation"] != null && dr["FK_Operation"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any convertible numeric or string value; one
                        // outside the Int32 range throws OverflowException.
                        _SysServer.FK_Operation = System.Convert.ToInt32(dr["FK_Operation"]);
                    }
                    if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                    {
                        _SysServer.IpAddress = System.Convert.ToString(dr["IpAddress"]);
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        _SysServer.Location = System.Convert.ToString(dr["Location"]);
                    }
                    if (dr["SpecDetail"] != null && dr["SpecDetail"] != DBNull.Value)
                    {
                        _SysServer.SpecDetail = System.Convert.ToString(dr["SpecDetail"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime needs a DateTime or a parseable string; anything else
                        // throws FormatException or InvalidCastException.
                        _SysServer.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _SysServer.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _SysServer.ModifyUser = System.Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _SysServer.ModifyDate = System.Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                    {
                        // A bit column arrives as bool, and the strings "True" and "False" also
                        // convert here.
                        _SysServer.InActive = System.Convert.ToBoolean(dr["InActive"]);
                    }
                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                    {
                        _SysServer.UserName = System.Convert.ToString(dr["UserName"]);
                    }
                    if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                    {
                        _SysServer.PasswordLogin = System.Convert.ToString(dr["PasswordLogin"]);
                    }
                    // The object is added only after all fourteen columns have been checked.
                    _SysServers.Add(_SysServer);
                }

                // An empty table gives an empty list, never null.
                return _SysServers;

            }
            catch
            {
                throw;
            }
        }
        public List<SysServer> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters are forwarded as given; the calls elsewhere in this file pass
                // them as alternating name and value.
                System.Data.DataTable _data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServer] A " + condition , parameters);
                List<SysServer> _SysServers = new List<SysServer>();
                foreach (System.Data.DataRow dr in _data.Rows)
                {
                    SysServer _SysServer = new SysServer();
                    if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                    {
                        _SysServer.ServerId = (System.Guid)dr["ServerId"];
                    }
                    if (dr["ServerName"] != null && dr["ServerName"] != DBNull.Value)
                    {
                        _SysServer.ServerName = System.Convert.ToString(dr["ServerName"]);
                    }
                    if (dr["FK_ServerType"] != null && dr["FK_ServerType"] != DBNull.Value)
                    {
                        _SysServer.FK_ServerType = (System.Guid)dr["FK_ServerType"];
                    }
                    if (dr["FK_Operation"] != null && dr["FK_Operation"] != DBNull.Value)
                    {
                        _SysServer.FK_Operation = System.Convert.ToInt32(dr["FK_Operation"]);
                    }
                    if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                    {
                        _SysServer.IpAddress = System.Convert.ToString(dr["IpAddress"]);
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        _SysServer.Location = System.Convert.ToString(dr["Location"]);
                    }
                    if (dr["SpecDetail"] != null && dr["SpecDetail"] != DBNull.Value)
                    {
                        _SysServer.SpecDetail = System.Convert.ToString(dr["SpecDetail"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _SysServer.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _SysServer.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _SysServer.ModifyUser = System.Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _SysServer.ModifyDate = System.Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                    {
                        _SysServer.InActive = System.Convert.ToBoolean(dr["InActive"]);
                    }
                    if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                    {
                        _SysServer.UserName = System.Convert.ToString(dr["UserName"]);
                    }
                    if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                    {
                        _SysServer.PasswordLogin = System.Convert.ToString(dr["PasswordLogin"]);
                    }
                    // Mapping matches the no-condition overload field for field, so a change to
                    // SysServer's columns must be made in every copy of this block.
                    _SysServers.Add(_SysServer);
                }

                return _SysServers;

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects a caller-chosen column list, optionally paged, and hands the conversion to
        /// ToList instead of copying columns by hand. Columns goes into the SELECT verbatim, for
        /// example "A.ServerId, A.ServerName".
        /// </summary>
        public List<SysServer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // The choice depends on take alone, because take == 0 already satisfies take <= 0.
                // When take is 0 or less, all matching rows come back and skip is ignored.
                // Otherwise GetDataRows gets skip before take, so take=20, skip=40 is passed as
                // (…, 40, 20, …).
                System.Data.DataTable _data = take <= 0 || (take == 0 && skip == 0) ? _dataContext.GetData("SELECT " + (columns) + " FROM " + schema + ".[SysServer] A " + condition , parameters) : _dataContext.GetDataRows("SELECT " + (columns) + " FROM " + schema + ".[SysServer] A " + condition, skip, take, parameters);
                // Nothing in this method checks which columns came back; that is left to ToList.
                return _data.ToList<SysServer>();

            }
            catch
            {
                throw;
            }
        }
        public SysServer GetObject(string schema, System.Guid ServerId)
        {
            try
            {
                System.Data.DataTable _data = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServer] where ServerId=@ServerId" , "@ServerId", ServerId );
                // No match returns null rather than throwing, so callers must check the result.
                if (_data.Rows.Count > 0)
                {
                    SysServer _SysServer = new SysServer();
                    // The loop ends with a break, so only the first row is mapped; any further
                    // rows with the same ServerId are ignored.
                    foreach (System.Data.DataRow dr in _data.Rows)
                    {
                        if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                        {
                            _SysServer.ServerId = (System.Guid)dr["ServerId"];
                        }
                        if (dr["ServerName"] != null && dr["ServerName"] != DBNull.Value)
                        {
                            _SysServer.ServerName = System.Convert.ToString(dr["ServerName"]);
                        }
                        if (dr["FK_ServerType"] != null && dr["FK_ServerType"] != DBNull.Value)
                        {
                            _SysServer.FK_ServerType = (System.Guid)dr["FK_ServerType"];
                        }
                        if (dr["FK_Operation"] != null && dr["FK_Operation"] != DBNull.Value)
                        {
                            _SysServer.FK_Operation = System.Convert.ToInt32(dr["FK_Operation"]);
                        }
                        if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                        {
                            _SysServer.IpAddress = System.Convert.ToString(dr["IpAddress"]);
                        }
                        if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                        {
                            _SysServer.Location = System.Convert.ToString(dr["Location"]);
                        }
                        if (dr["SpecDetail"] != null && dr["SpecDetail"] != DBNull.Value)
                        {
                            _SysServer.SpecDetail = System.Convert.ToString(dr["SpecDetail"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _SysServer.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _SysServer.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _SysServer.ModifyUser = System.Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _SysServer.ModifyDate = System.Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                        {
                            _SysServer.InActive = System.Convert.ToBoolean(dr["InActive"]);
                        }
                        if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                        {
                            _SysServer.UserName = System.Convert.ToString(dr["UserName"]);
                        }
                        if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                        {
                            _SysServer.PasswordLogin = System.Convert.ToString(dr["PasswordLogin"]);
                        }
                        // Leaves after the first row, which makes this foreach a way to read
                        // Rows[0].
                        break;
                    }

                    return _SysServer;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matching the free-form condition, or null when none match. Which
        /// row counts as first depends on any ORDER BY the condition includes.
        /// </summary>
        public SysServer GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The A alias lets the condition refer to A.columns or join other tables, while
                // A.* keeps the mapped names the same.
                System.Data.DataTable _data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServer] A " + condition , parameters );
                if (_data.Rows.Count > 0)
                {
                    SysServer _SysServer = new SysServer();
                    foreach (System.Data.DataRow dr in _data.Rows)
                    {
                        if (dr["ServerId"] != null && dr["ServerId"] != DBNull.Value)
                        {
                            _SysServer.ServerId = (System.Guid)dr["ServerId"];
                        }
                        if (dr["ServerName"] != null && dr["ServerName"] != DBNull.Value)
                        {
                            _SysServer.ServerName = System.Convert.ToString(dr["ServerName"]);
                        }
                        if (dr["FK_ServerType"] != null && dr["FK_ServerType"] != DBNull.Value)
                        {
                            _SysServer.FK_ServerType = (System.Guid)dr["FK_ServerType"];
                        }
                        if (dr["FK_Operation"] != null && dr["FK_Operation"] != DBNull.Value)
                        {
                            _SysServer.FK_Operation = System.Convert.ToInt32(dr["FK_Operation"]);
                        }
                        if (dr["IpAddress"] != null && dr["IpAddress"] != DBNull.Value)
                        {
                            _SysServer.IpAddress = System.Convert.ToString(dr["IpAddress"]);
                        }
                        if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                        {
                            _SysServer.Location = System.Convert.ToString(dr["Location"]);
                        }
                        if (dr["SpecDetail"] != null && dr["SpecDetail"] != DBNull.Value)
                        {
                            _SysServer.SpecDetail = System.Convert.ToString(dr["SpecDetail"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _SysServer.CreateDate = System.Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _SysServer.CreateUser = System.Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _SysServer.ModifyUser = System.Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _SysServer.ModifyDate = System.Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
                        {
                            _SysServer.InActive = System.Convert.ToBoolean(dr["InActive"]);
                        }
                        if (dr["UserName"] != null && dr["UserName"] != DBNull.Value)
                        {
                            _SysServer.UserName = System.Convert.ToString(dr["UserName"]);
                        }
                        if (dr["PasswordLogin"] != null && dr["PasswordLogin"] != DBNull.Value)
                        {
                            _SysServer.PasswordLogin = System.Convert.ToString(dr["PasswordLogin"]);
                        }
                        // Only the first matching row is copied; rows after it are read from the
                        // database but dropped.
                        break;
                    }

                    return _SysServer;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-row form of GetListObjectLimit, with no paging and with conversion done by
        /// ToObject.
        /// </summary>
        public SysServer GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable _data = _dataContext.GetData("SELECT " + (columns) + " FROM " + schema + ".[SysServer] A " + condition, parameters);
                // The empty check runs before ToObject, so an empty result yields null instead of
                // reaching the conversion.
                if (_data.Rows.Count > 0)
                {
                   return _data.ToObject<SysServer>();

                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts all fourteen columns, including ServerId, so the caller must assign the key
        /// before calling. It returns true whenever ExecuteNonQuery finishes without an exception,
        /// whatever the affected-row count, and failures surface only as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysServer _SysServer)
        {
            try
            {
                // The parameter names after the SQL text pair by name with the VALUES list.
                // CreateDate and ModifyDate go through ConvertDateString before binding, while
                // every other value is bound as it is in the object.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysServer](" +
                        "ServerId, " +
                        "ServerName, " +
                        "FK_ServerType, " +
                        "FK_Operation, " +
                        "IpAddress, " +
                        "Location, " +
                        "SpecDetail, " +
                        "CreateDate, " +
                        "CreateUser, " +
                        "ModifyUser, " +
                        "ModifyDate, " +
                        "InActive, " +
                        "UserName, " +
                        "PasswordLogin" + ") VALUES(@ServerId, @ServerName, @FK_ServerType, @FK_Operation, @IpAddress, @Location, @SpecDetail, @CreateDate, @CreateUser, @ModifyUser, @ModifyDate, @InActive, @UserName, @PasswordLogin)", "@ServerId", _SysServer.ServerId, "@ServerName", _SysServer.ServerName, "@FK_ServerType", _SysServer.FK_ServerType, "@FK_Operation", _SysServer.FK_Operation, "@IpAddress", _SysServer.IpAddress, "@Location", _SysServer.Location, "@SpecDetail", _SysServer.SpecDetail, "@CreateDate", _dataContext.ConvertDateString(_SysServer.CreateDate), "@CreateUser", _SysServer.CreateUser, "@ModifyUser", _SysServer.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_SysServer.ModifyDate), "@InActive", _SysServer.InActive, "@UserName", _SysServer.UserName, "@PasswordLogin", _SysServer.PasswordLogin );
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one INSERT per item, in list order. If one throws, the loop stops: statements for
        /// the earlier items have already been executed, and the later items are never sent. An
        /// empty list sends nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysServer> _SysServers)
        {
            foreach (SysServer t in _SysServers)
            {
                InsertOnSubmit(schema, t);
            }
        }
        /// <summary>
        /// Matches by ServerId and overwrites every other column, including CreateDate and
        /// CreateUser. The object must therefore carry their current values, for example from
        /// GetObject, or they are replaced. Returns the affected-row count, which is 0 when no row
        /// has that key.
        /// </summary>
        public int Update(string schema, SysServer _SysServer)
        {
            try
            {
                // ServerId is bound last but used only in the WHERE clause, so the key itself is
                // never changed by this overload.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServer] SET " + 
                        "ServerName=@ServerName, " +
                        "FK_ServerType=@FK_ServerType, " +
                        "FK_Operation=@FK_Operation, " +
                        "IpAddress=@IpAddress, " +
                        "Location=@Location, " +
                        "SpecDetail=@SpecDetail, " +
                        "CreateDate=@CreateDate, " +
                        "CreateUser=@CreateUser, " +
                        "ModifyUser=@ModifyUser, " +
                        "ModifyDate=@ModifyDate, " +
                        "InActive=@InActive, " +
                        "UserName=@UserName, " +
                        "PasswordLogin=@PasswordLogin" +  " WHERE ServerId=@ServerId", "@ServerName", _SysServer.ServerName, "@FK_ServerType", _SysServer.FK_ServerType, "@FK_Operation", _SysServer.FK_Operation, "@IpAddress", _SysServer.IpAddress, "@Location", _SysServer.Location, "@SpecDetail", _SysServer.SpecDetail, "@CreateDate", _dataContext.ConvertDateString(_SysServer.CreateDate), "@CreateUser", _SysServer.CreateUser, "@ModifyUser", _SysServer.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_SysServer.ModifyDate), "@InActive", _SysServer.InActive, "@UserName", _SysServer.UserName, "@PasswordLogin", _SysServer.PasswordLogin, "@ServerId", _SysServer.ServerId );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the key-based Update for each item and discards the counts, so a missing row goes
        /// unnoticed. The first exception stops the loop, leaving earlier updates already executed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysServer> _SysServers)
        {
            foreach (SysServer t in _SysServers)
            {
                Update(schema, t);
            }
        }
        /// <summary>
        /// Writes all fourteen columns, ServerId included, to every row the condition selects. The
        /// condition can only use literals or the fourteen @ names bound here, since no extra
        /// parameters are accepted. With an empty condition, every row in the table receives the
        /// same values.
        /// </summary>
        public int Update(string schema, SysServer _SysServer, string condition)
        {
            try
            {
                // Because ServerId is in the SET list, a condition matching several rows gives
                // them all the same key value.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServer] SET " + 
                        "ServerId=@ServerId, " +
                        "ServerName=@ServerName, " +
                        "FK_ServerType=@FK_ServerType, " +
                        "FK_Operation=@FK_Operation, " +
                        "IpAddress=@IpAddress, " +
                        "Location=@Location, " +
                        "SpecDetail=@SpecDetail, " +
                        "CreateDate=@CreateDate, " +
                        "CreateUser=@CreateUser, " +
                        "ModifyUser=@ModifyUser, " +
                        "ModifyDate=@ModifyDate, " +
                        "InActive=@InActive, " +
                        "UserName=@UserName, " +
                        "PasswordLogin=@PasswordLogin" +  " " + condition , "@ServerId", _SysServer.ServerId, "@ServerName", _SysServer.ServerName, "@FK_ServerType", _SysServer.FK_ServerType, "@FK_Operation", _SysServer.FK_Operation, "@IpAddress", _SysServer.IpAddress, "@Location", _SysServer.Location, "@SpecDetail", _SysServer.SpecDetail, "@CreateDate", _dataContext.ConvertDateString(_SysServer.CreateDate), "@CreateUser", _SysServer.CreateUser, "@ModifyUser", _SysServer.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_SysServer.ModifyDate), "@InActive", _SysServer.InActive, "@UserName", _SysServer.UserName, "@PasswordLogin", _SysServer.PasswordLogin );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the number of rows removed, which is 0 when the key is
        /// absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid ServerId)
        {
            try
            {
        return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServer] WHERE ServerId=@ServerId" , "@ServerId", ServerId );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only ServerId from the object, so its other fields have no effect. A null object
        /// throws NullReferenceException before any SQL runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysServer _SysServer)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServer] WHERE ServerId=@ServerId" , "@ServerId", _SysServer.ServerId );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name and, unlike the read overloads, has no
        /// alias, so columns are named bare. An empty condition removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServer] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item through the object overload, so only each ServerId matters. The
        /// returned counts are discarded, and the first exception stops the loop after the earlier
        /// deletes have run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysServer> _SysServers)
        {
            foreach (SysServer t in _SysServers)
            {
                DeleteOnSubmit(schema, t);
            }
        }
    }
}
