/*
 * Reads and writes rows of the SystemIp table in a schema named on each call, through the
 * IDataContext given to the constructor. Every method builds SQL text from the schema name, the
 * bracketed table name and, where given, a caller's condition or column list. It then passes that
 * text, with name/value parameter pairs, to GetData, GetDataRows or ExecuteNonQuery. Readers
 * return the raw DataTable, copy each column into a SystemIp by hand, or leave the mapping to the
 * ToList and ToObject extensions. Single-row writes are keyed by IpAddress, and the batch methods
 * call the single-row methods one item at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MSYstemip: ISYstemip
    {
        /// <summary>
        /// Set once in the constructor and used by every query. A null context is not checked here,
        /// so the first call would throw NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MSYstemip(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column unmapped. For schema "dbo" the text is SELECT * FROM
        /// dbo.[SystemIp]. The schema is pasted in as written, so it must be a valid identifier,
        /// including any brackets it needs.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SystemIp]");
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace, so this try/catch
                // leaves unchanged what callers receive.
                throw;
            }
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SystemIp] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole table and builds one new SystemIp per row, in the order GetData returns
        /// the rows. An empty table gives an empty list, never null.
        /// </summary>
        public List<SystemIp> GetListObject(string schema)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SystemIp]");

                List<SystemIp> lstSystemIp = new List<SystemIp>();
                SystemIp _SystemIp;
                foreach (DataRow row in _dataTable.Rows)
                {
                    _SystemIp = new SystemIp();
                    // A column is copied only when it holds a value, so a database NULL leaves the
                    // property at whatever SystemIp starts with. Indexing a column missing from
                    // the result throws ArgumentException, so this mapping relies on the query
                    // returning each of the thirteen columns read here.
                    if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
                    {
                        _SystemIp.IpAddress = Convert.ToString(row["IpAddress"]);
                    }
                    if (row["FK_Organization"] != null && row["FK_Organization"] != DBNull.Value)
                    {
                        // This is an unboxing cast, not a conversion. The stored value must
                        // already be a Guid; a string or any other type throws
                        // InvalidCastException, unlike the Convert calls on the other columns.
                        _SystemIp.FK_Organization = (Guid?)(row["FK_Organization"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bool, a number (zero is false and anything
                        // else is true), or the strings True and False.
                        _SystemIp.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _SystemIp.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        // If the column comes back as a string, Convert.ToDateTime parses it using
                        // the current culture.
                        _SystemIp.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _SystemIp.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _SystemIp.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["FK_IpProvider"] != null && row["FK_IpProvider"] != DBNull.Value)
                    {
                        _SystemIp.FK_IpProvider = Convert.ToString(row["FK_IpProvider"]);
                    }
                    if (row["ServiceId"] != null && row["ServiceId"] != DBNull.Value)
                    {
                        _SystemIp.ServiceId = Convert.ToString(row["ServiceId"]);
                    }
                    if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                    {
                        _SystemIp.UserName = Convert.ToString(row["UserName"]);
                    }
                    if (row["PasswordLogin"] != null && row["PasswordLogin"] != DBNull.Value)
                    {
                        _SystemIp.PasswordLogin = Convert.ToString(row["PasswordLogin"]);
                    }
                    if (row["Location"] != null && row["Location"] != DBNull.Value)
                    {
                        _SystemIp.Location = Convert.ToString(row["Location"]);
                    }
                    if (row["NgayHetHan"] != null && row["NgayHetHan"] != DBNull.Value)
                    {
                        _SystemIp.NgayHetHan = Convert.ToDateTime(row["NgayHetHan"]);
                    }
                    lstSystemIp.Add(_SystemIp);
                }
                return lstSystemIp;

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same mapping as the overload above, but aliases the table as A and selects only
        /// A.*. A condition can therefore join other tables and refer to A.IpAddress without adding
        /// their columns to the rows being mapped.
        /// </summary>
        public List<SystemIp> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SystemIp] A " + condition, parameters);

                List<SystemIp> lstSystemIp = new List<SystemIp>();
                SystemIp _SystemIp;
                foreach (DataRow row in _dataTable.Rows)
                {
                    _SystemIp = new SystemIp();
                    if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
                    {
                        _SystemIp.IpAddress = Convert.ToString(row["IpAddress"]);
                    }
                    if (row["FK_Organization"] != null && row["FK_Organization"] != DBNull.Value)
                    {
                        _SystemIp.FK_Organization = (Guid?)(row["FK_Organization"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _SystemIp.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _SystemIp.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _SystemIp.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _SystemIp.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _SystemIp.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["FK_IpProvider"] != null && row["FK_IpProvider"] != DBNull.Value)
                    {
                        _SystemIp.FK_IpProvider = Convert.ToString(row["FK_IpProvider"]);
                    }
                    if (row["ServiceId"] != null && row["ServiceId"] != DBNull.Value)
                    {
                        _SystemIp.ServiceId = Convert.ToString(row["ServiceId"]);
                    }
                    if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                    {
                        _SystemIp.UserName = Convert.ToString(row["UserName"]);
                    }
                    if (row["PasswordLogin"] != null && row["PasswordLogin"] != DBNull.Value)
                    {
                        _SystemIp.PasswordLogin = Convert.ToString(row["PasswordLogin"]);
                    }
                    if (row["Location"] != null && row["Location"] != DBNull.Value)
                    {
                        _SystemIp.Location = Convert.ToString(row["Location"]);
                    }
                    if (row["NgayHetHan"] != null && row["NgayHetHan"] != DBNull.Value)
                    {
                        _SystemIp.NgayHetHan = Convert.ToDateTime(row["NgayHetHan"]);
                    }
                    lstSystemIp.Add(_SystemIp);
                }
                return lstSystemIp;

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Here the caller picks the columns, for example "A.IpAddress, A.Location", and the ToList
        /// extension turns the rows into SystemIp objects instead of the hand-written mapping.
        /// </summary>
        public List<ElleDor.SystemIp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;
                // Any take of zero or less fetches every matching row and ignores skip, so take 0
                // with skip 20 runs the plain query. A positive take, such as take 10 with skip
                // 20, sends both numbers to GetDataRows, skip first.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SystemIp] A " + condition, parameters);
                }
                else
                {
                    _dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SystemIp] A " + condition, skip, take, parameters);
                }
                return _dataTable.ToList<ElleDor.SystemIp>();


            }
            catch
            {
                throw;
            }
        }

        public SystemIp GetObject(string schema, string IpAddress)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SystemIp] where IpAddress=@IpAddress", "@IpAddress", IpAddress);

                if (_dataTable.Rows.Count > 0)
                {
                    SystemIp _SystemIp = new SystemIp();
                    // The loop ends with break, so only the first row is copied; if two rows
                    // shared an address, the second would be ignored.
                    foreach (DataRow row in _dataTable.Rows)
                    {
                        if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
                        {
                            _SystemIp.IpAddress = Convert.ToString(row["IpAddress"]);
                        }
                        if (row["FK_Organization"] != null && row["FK_Organization"] != DBNull.Value)
                        {
                            _SystemIp.FK_Organization = (Guid?)(row["FK_Organization"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _SystemIp.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _SystemIp.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _SystemIp.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _SystemIp.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _SystemIp.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["FK_IpProvider"] != null && row["FK_IpProvider"] != DBNull.Value)
                        {
                            _SystemIp.FK_IpProvider = Convert.ToString(row["FK_IpProvider"]);
                        }
                        if (row["ServiceId"] != null && row["ServiceId"] != DBNull.Value)
                        {
                            _SystemIp.ServiceId = Convert.ToString(row["ServiceId"]);
                        }
                        if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                        {
                            _SystemIp.UserName = Convert.ToString(row["UserName"]);
                        }
                        if (row["PasswordLogin"] != null && row["PasswordLogin"] != DBNull.Value)
                        {
                            _SystemIp.PasswordLogin = Convert.ToString(row["PasswordLogin"]);
                        }
                        if (row["Location"] != null && row["Location"] != DBNull.Value)
                        {
                            _SystemIp.Location = Convert.ToString(row["Location"]);
                        }
                        if (row["NgayHetHan"] != null && row["NgayHetHan"] != DBNull.Value)
                        {
                            _SystemIp.NgayHetHan = Convert.ToDateTime(row["NgayHetHan"]);
                        }
                        break;
                    }
                    return _SystemIp;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row the condition selects, or null when it selects none. Which row
        /// comes first follows the order the rows come back in, and the condition may include an
        /// ORDER BY to fix that order.
        /// </summary>
        public SystemIp GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SystemIp] A " + condition, parameters);

                if (_dataTable.Rows.Count > 0)
                {
                    SystemIp _SystemIp = new SystemIp();
                    foreach (DataRow row in _dataTable.Rows)
                    {
                        if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value)
                        {
                            _SystemIp.IpAddress = Convert.ToString(row["IpAddress"]);
                        }
                        if (row["FK_Organization"] != null && row["FK_Organization"] != DBNull.Value)
                        {
                            _SystemIp.FK_Organization = (Guid?)(row["FK_Organization"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _SystemIp.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _SystemIp.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _SystemIp.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _SystemIp.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _SystemIp.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["FK_IpProvider"] != null && row["FK_IpProvider"] != DBNull.Value)
                        {
                            _SystemIp.FK_IpProvider = Convert.ToString(row["FK_IpProvider"]);
                        }
                        if (row["ServiceId"] != null && row["ServiceId"] != DBNull.Value)
                        {
                            _SystemIp.ServiceId = Convert.ToString(row["ServiceId"]);
                        }
                        if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                        {
                            _SystemIp.UserName = Convert.ToString(row["UserName"]);
                        }
                        if (row["PasswordLogin"] != null && row["PasswordLogin"] != DBNull.Value)
                        {
                            _SystemIp.PasswordLogin = Convert.ToString(row["PasswordLogin"]);
                        }
                        if (row["Location"] != null && row["Location"] != DBNull.Value)
                        {
                            _SystemIp.Location = Convert.ToString(row["Location"]);
                        }
                        if (row["NgayHetHan"] != null && row["NgayHetHan"] != DBNull.Value)
                        {
                            _SystemIp.NgayHetHan = Convert.ToDateTime(row["NgayHetHan"]);
                        }
                        break;
                    }
                    return _SystemIp;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Checks for at least one row before calling ToObject, so an empty result gives null.
        /// Mapping the chosen columns is left to that extension.
        /// </summary>
        public ElleDor.SystemIp GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SystemIp] A " + condition, parameters);

                if (_dataTable.Rows.Count > 0)
                {
                    return _dataTable.ToObject<ElleDor.SystemIp>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all thirteen columns, IpAddress included, in one INSERT. The three date
        /// properties go through _dataContext.ConvertDateString before being bound, and every other
        /// property is bound as it is. The method returns true whenever ExecuteNonQuery returns; a
        /// failure surfaces as an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, SystemIp _SystemIp)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SystemIp](IpAddress, FK_Organization, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, FK_IpProvider, ServiceId, UserName, PasswordLogin, Location, NgayHetHan) VALUES(@IpAddress, @FK_Organization, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @FK_IpProvider, @ServiceId, @UserName, @PasswordLogin, @Location, @NgayHetHan)", "@IpAddress", _SystemIp.IpAddress, "@FK_Organization", _SystemIp.FK_Organization, "@Inactive", _SystemIp.Inactive, "@CreateUser", _SystemIp.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SystemIp.CreateDate), "@ModifyUser", _SystemIp.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_SystemIp.ModifyDate), "@FK_IpProvider", _SystemIp.FK_IpProvider, "@ServiceId", _SystemIp.ServiceId, "@UserName", _SystemIp.UserName, "@PasswordLogin", _SystemIp.PasswordLogin, "@Location", _SystemIp.Location, "@NgayHetHan", _dataContext.ConvertDateString(_SystemIp.NgayHetHan));
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one item per call, in list order. No transaction is opened here: if the fourth
        /// of ten inserts throws, the loop stops and this method does not undo the first three. An
        /// empty list does nothing, and a null list throws NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SystemIp> _SystemIps)
        {
            foreach (SystemIp _SystemIp in _SystemIps)
            {
                InsertOnSubmit(schema, _SystemIp);
            }
        }
        /// <summary>
        /// Rewrites every column except IpAddress on the row whose IpAddress matches the object's,
        /// and returns the ExecuteNonQuery result unchanged. The key appears only in the WHERE
        /// clause, so this overload cannot change an address. An object whose address is not stored
        /// updates nothing.
        /// </summary>
        public int Update(string schema, SystemIp _SystemIp)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SystemIp] SET FK_Organization=@FK_Organization, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_IpProvider=@FK_IpProvider, ServiceId=@ServiceId, UserName=@UserName, PasswordLogin=@PasswordLogin, Location=@Location, NgayHetHan=@NgayHetHan WHERE IpAddress=@IpAddress", "@FK_Organization", _SystemIp.FK_Organization, "@Inactive", _SystemIp.Inactive, "@CreateUser", _SystemIp.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SystemIp.CreateDate), "@ModifyUser", _SystemIp.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_SystemIp.ModifyDate), "@FK_IpProvider", _SystemIp.FK_IpProvider, "@ServiceId", _SystemIp.ServiceId, "@UserName", _SystemIp.UserName, "@PasswordLogin", _SystemIp.PasswordLogin, "@Location", _SystemIp.Location, "@NgayHetHan", _dataContext.ConvertDateString(_SystemIp.NgayHetHan), "@IpAddress", _SystemIp.IpAddress);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update once per item and discards each returned value, so the caller cannot tell
        /// which items matched a row.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SystemIp> _SystemIps)
        {
            foreach (SystemIp _SystemIp in _SystemIps)
            {
                Update(schema, _SystemIp);
            }
        }
        public int Update(string schema, SystemIp _SystemIp, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SystemIp] SET IpAddress=@IpAddress, FK_Organization=@FK_Organization, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_IpProvider=@FK_IpProvider, ServiceId=@ServiceId, UserName=@UserName, PasswordLogin=@PasswordLogin, Location=@Location, NgayHetHan=@NgayHetHan " + condition, "@IpAddress", _SystemIp.IpAddress, "@FK_Organization", _SystemIp.FK_Organization, "@Inactive", _SystemIp.Inactive, "@CreateUser", _SystemIp.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SystemIp.CreateDate), "@ModifyUser", _SystemIp.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_SystemIp.ModifyDate), "@FK_IpProvider", _SystemIp.FK_IpProvider, "@ServiceId", _SystemIp.ServiceId, "@UserName", _SystemIp.UserName, "@PasswordLogin", _SystemIp.PasswordLogin, "@Location", _SystemIp.Location, "@NgayHetHan", _dataContext.ConvertDateString(_SystemIp.NgayHetHan));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by address and returns the ExecuteNonQuery result. An address that is not in the
        /// table deletes nothing.
        /// </summary>
        public int DeleteOnSubmit(string schema, string IpAddress)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemIp] WHERE IpAddress=@IpAddress", "@IpAddress", IpAddress);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's IpAddress decides which row is removed; its other properties are not
        /// used.
        /// </summary>
        public int DeleteOnSubmit(string schema, SystemIp _SystemIp)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemIp] WHERE IpAddress=@IpAddress", "@IpAddress", _SystemIp.IpAddress);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// An empty condition leaves a DELETE with no WHERE clause, which removes every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemIp] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its IpAddress, one call per item in list order. An exception stops
        /// the loop, and rows already deleted stay deleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SystemIp> _SystemIps)
        {
            foreach (SystemIp _SystemIp in _SystemIps)
            {
                DeleteOnSubmit(schema, _SystemIp);
            }
        }
    }
}
