/*
 * Reads and writes rows of a SystemMachine table that lives under a schema the caller passes in,
 * turning each row into a SystemMachine object and back. Every SQL text is built by joining the
 * schema and any caller-supplied condition or column list onto fixed statement fragments. The SQL
 * and its values then go to the injected IDataContext as parameter-name and value pairs in
 * alternating order. Reads use a hand-written, column-by-column mapping, except the "Limit"
 * variants, which use the generic ToList and ToObject helpers. Writes run one statement per
 * object, and the batch methods simply loop over the single-object calls. The data context is the
 * only shared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements ISYstemmachine over a single table; no method keeps state between calls except
    /// the data context given at construction.
    /// </summary>
    public class MSYstemmachine : ISYstemmachine
    {
        /// <summary>
        /// Every query and command goes through this context, so connection handling and parameter
        /// binding depend entirely on it.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given; a null context only surfaces as a NullReferenceException
        /// on the first query.
        /// </summary>
        public MSYstemmachine(IDataContext dataContext) {
            _dataContext = dataContext;
        }
        #region "Standard CRUD Operations"
        /// <summary>
        /// Returns every row and every column of the table under the given schema as a raw
        /// DataTable, with no mapping to objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try 
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SystemMachine]");
            }
            catch 
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see data-context errors unchanged; every catch block in this class
                // behaves the same way.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters){

            try 
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SystemMachine] " + condition, parameters);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Loads all rows and maps each one by hand into a new SystemMachine; an empty table yields
        /// an empty list, never null.
        /// </summary>
        public List<SystemMachine> GetListObject(string schema)
        {
            try 
            {
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SystemMachine]");
                List<SystemMachine> _SystemMachines = new List<SystemMachine>();
                // Each row gets its own object, so the list has exactly one entry per returned
                // row, in the order the data context returns them.
                foreach(DataRow row in _dataTable.Rows ) {
                    SystemMachine _SystemMachine = new SystemMachine();
                    // A column holding DBNull is skipped, leaving that property at whatever
                    // default SystemMachine gives it. Reading a column by name that the result
                    // does not contain throws, so this mapping needs all thirteen columns present,
                    // which SELECT * supplies. MachineId is cast directly, so the column value
                    // must already be a Guid.
                    if(row["MachineId"] != null && row["MachineId"] != DBNull.Value)       
                        _SystemMachine.MachineId = (Guid)row["MachineId"];       
                    if(row["ComputerName"] != null && row["ComputerName"] != DBNull.Value)       
                        _SystemMachine.ComputerName = Convert.ToString(row["ComputerName"]);       
                    if(row["SerialMainBoard"] != null && row["SerialMainBoard"] != DBNull.Value)       
                        _SystemMachine.SerialMainBoard = Convert.ToString(row["SerialMainBoard"]);       
                    if(row["SerialHDD"] != null && row["SerialHDD"] != DBNull.Value)       
                        _SystemMachine.SerialHDD = Convert.ToString(row["SerialHDD"]);       
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)       
                        _SystemMachine.CreateUser = Convert.ToString(row["CreateUser"]);       
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)       
                        _SystemMachine.CreateDate = Convert.ToDateTime(row["CreateDate"]);       
                    // Convert.ToBoolean accepts a bool as well as numeric values, where any
                    // non-zero number becomes true.
                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)       
                        _SystemMachine.Inactive = Convert.ToBoolean(row["Inactive"]);       
                    if(row["IsLock"] != null && row["IsLock"] != DBNull.Value)       
                        _SystemMachine.IsLock =Convert.ToBoolean(row["IsLock"]);       
                    if(row["ActiveUser"] != null && row["ActiveUser"] != DBNull.Value)       
                        _SystemMachine.ActiveUser = Convert.ToString(row["ActiveUser"]);       
                    if(row["ActiveDate"] != null && row["ActiveDate"] != DBNull.Value)       
                        _SystemMachine.ActiveDate =Convert.ToDateTime(row["ActiveDate"]);       
                    if(row["RememberUser"] != null && row["RememberUser"] != DBNull.Value)       
                        _SystemMachine.RememberUser = Convert.ToString(row["RememberUser"]);       
                    if(row["RememberPassword"] != null && row["RememberPassword"] != DBNull.Value)       
                        _SystemMachine.RememberPassword = Convert.ToString(row["RememberPassword"]);       
                    if(row["IsRemember"] != null && row["IsRemember"] != DBNull.Value)       
                        _SystemMachine.IsRemember =Convert.ToBoolean(row["IsRemember"]);
                    // The object is added only after all thirteen columns are checked, so a
                    // conversion failure in any column aborts the whole call rather than adding a
                    // partial object.
                    _SystemMachines.Add(_SystemMachine);
                }
                return _SystemMachines;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Here the table is aliased A and only A's columns are selected, so the condition may join
        /// other tables and refer to this table as A without their columns reaching the mapping
        /// below.
        /// </summary>
        public List<SystemMachine> GetListObject(string schema, string condition, params object[] parameters){
            try 
            {
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SystemMachine] A " + condition, parameters);
                List<SystemMachine> _SystemMachines = new List<SystemMachine>();
                foreach(DataRow row in _dataTable.Rows ) {
                    SystemMachine _SystemMachine = new SystemMachine();
                    if(row["MachineId"] != null && row["MachineId"] != DBNull.Value)       
                        _SystemMachine.MachineId = (Guid)row["MachineId"];       
                    if(row["ComputerName"] != null && row["ComputerName"] != DBNull.Value)       
                        _SystemMachine.ComputerName = Convert.ToString(row["ComputerName"]);       
                    if(row["SerialMainBoard"] != null && row["SerialMainBoard"] != DBNull.Value)       
                        _SystemMachine.SerialMainBoard = Convert.ToString(row["SerialMainBoard"]);       
                    if(row["SerialHDD"] != null && row["SerialHDD"] != DBNull.Value)       
                        _SystemMachine.SerialHDD = Convert.ToString(row["SerialHDD"]);       
                    if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)       
                        _SystemMachine.CreateUser = Convert.ToString(row["CreateUser"]);       
                    if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)       
                        _SystemMachine.CreateDate = Convert.ToDateTime(row["CreateDate"]);       
                    if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)       
                        _SystemMachine.Inactive = Convert.ToBoolean(row["Inactive"]);       
                    if(row["IsLock"] != null && row["IsLock"] != DBNull.Value)       
                        _SystemMachine.IsLock =Convert.ToBoolean(row["IsLock"]);       
                    if(row["ActiveUser"] != null && row["ActiveUser"] != DBNull.Value)       
                        _SystemMachine.ActiveUser = Convert.ToString(row["ActiveUser"]);       
                    if(row["ActiveDate"] != null && row["ActiveDate"] != DBNull.Value)       
                        _SystemMachine.ActiveDate =Convert.ToDateTime(row["ActiveDate"]);       
                    if(row["RememberUser"] != null && row["RememberUser"] != DBNull.Value)       
                        _SystemMachine.RememberUser = Convert.ToString(row["RememberUser"]);       
                    if(row["RememberPassword"] != null && row["RememberPassword"] != DBNull.Value)       
                        _SystemMachine.RememberPassword = Convert.ToString(row["RememberPassword"]);       
                    if(row["IsRemember"] != null && row["IsRemember"] != DBNull.Value)       
                        _SystemMachine.IsRemember =Convert.ToBoolean(row["IsRemember"]);
                    _SystemMachines.Add(_SystemMachine);
                }
                return _SystemMachines;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Reads only the listed columns and maps them through the generic ToList extension instead
        /// of the hand mapping. Columns must name this table as A, for example "A.MachineId,
        /// A.ComputerName".
        /// </summary>
        public List<SystemMachine> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters){
            try 
            {
                DataTable _dataTable;
                // Any take of zero or below reads every matching row, whatever skip is. A positive
                // take pages instead, so take 20 with skip 40 asks the data context for 20 rows
                // starting after the first 40.
                if(take <= 0 || (take == 0 && skip == 0)){
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SystemMachine] A " + condition, parameters);
                }
                else{
                    _dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SystemMachine] A " + condition, skip, take, parameters);
                }
                // ToList builds SystemMachine objects from whatever columns were selected, so
                // properties with no selected column are left unset.
                return _dataTable.ToList<SystemMachine>();
            }
            catch 
            {
                throw;
            }
        }
        
        public SystemMachine GetObject(string schema, Guid MachineId)
        {
            try 
            {
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SystemMachine] where MachineId=@MachineId", "@MachineId", MachineId);
                // No matching row returns null rather than an empty object, so callers must test
                // for null.
                if(_dataTable.Rows.Count > 0){
                    SystemMachine _SystemMachine = new SystemMachine();
                    foreach(DataRow row in _dataTable.Rows ) {
                        if(row["MachineId"] != null && row["MachineId"] != DBNull.Value)       
                           _SystemMachine.MachineId = (Guid)row["MachineId"];       
                        if(row["ComputerName"] != null && row["ComputerName"] != DBNull.Value)       
                           _SystemMachine.ComputerName = Convert.ToString(row["ComputerName"]);       
                        if(row["SerialMainBoard"] != null && row["SerialMainBoard"] != DBNull.Value)       
                           _SystemMachine.SerialMainBoard = Convert.ToString(row["SerialMainBoard"]);       
                        if(row["SerialHDD"] != null && row["SerialHDD"] != DBNull.Value)       
                           _SystemMachine.SerialHDD = Convert.ToString(row["SerialHDD"]);       
                        if(row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)       
                           _SystemMachine.CreateUser = Convert.ToString(row["CreateUser"]);       
                        if(row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)       
                           _SystemMachine.CreateDate = Convert.ToDateTime(row["CreateDate"]);       
                        if(row["Inactive"] != null && row["Inactive"] != DBNull.Value)       
                           _SystemMachine.Inactive = Convert.ToBoolean(row["Inactive"]);       
                        if(row["IsLock"] != null && row["IsLock"] != DBNull.Value)       
                           _SystemMachine.IsLock =Convert.ToBoolean(row["IsLock"]);       
                        if(row["ActiveUser"] != null && row["ActiveUser"] != DBNull.Value)       
                           _SystemMachine.ActiveUser = Convert.ToString(row["ActiveUser"]);       
                        if(row["ActiveDate"] != null && row["ActiveDate"] != DBNull.Value)       
                           _SystemMachine.ActiveDate =Convert.ToDateTime(row["ActiveDate"]);       
                        if(row["RememberUser"] != null && row["RememberUser"] != DBNull.Value)       
                           _SystemMachine.RememberUser = Convert.ToString(row["RememberUser"]);       
                        if(row["RememberPassword"] != null && row["RememberPassword"] != DBNull.Value)       
                           _SystemMachine.RememberPassword = Convert.ToString(row["RememberPassword"]);       
                        if(row["IsRemember"] != null && row["IsRemember"] != DBNull.Value)       
                           _SystemMachine.IsRemember =Convert.ToBoolean(row["IsRemember"]);
                        // Only the first row is mapped; the loop exits after one pass, so if
                        // several rows matched, the rest are ignored.
                        break;
                    }
                    return _SystemMachine;
                }
                else{
                    // The null here is the only way this method reports that no row matched.
                    return null;
                }
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping and first-row-only rule as the key lookup, but the caller supplies the
        /// filter; the table is aliased A, so the condition refers to columns as A.Column.
        /// </summary>
        public SystemMachine GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SystemMachine] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    SystemMachine _SystemMachine = new SystemMachine();
                    foreach (DataRow row in _dataTable.Rows)
                    {
                        if (row["MachineId"] != null && row["MachineId"] != DBNull.Value)
                            _SystemMachine.MachineId = (Guid)row["MachineId"];
                        if (row["ComputerName"] != null && row["ComputerName"] != DBNull.Value)
                            _SystemMachine.ComputerName = Convert.ToString(row["ComputerName"]);
                        if (row["SerialMainBoard"] != null && row["SerialMainBoard"] != DBNull.Value)
                            _SystemMachine.SerialMainBoard = Convert.ToString(row["SerialMainBoard"]);
                        if (row["SerialHDD"] != null && row["SerialHDD"] != DBNull.Value)
                            _SystemMachine.SerialHDD = Convert.ToString(row["SerialHDD"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _SystemMachine.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _SystemMachine.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _SystemMachine.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["IsLock"] != null && row["IsLock"] != DBNull.Value)
                            _SystemMachine.IsLock = Convert.ToBoolean(row["IsLock"]);
                        if (row["ActiveUser"] != null && row["ActiveUser"] != DBNull.Value)
                            _SystemMachine.ActiveUser = Convert.ToString(row["ActiveUser"]);
                        if (row["ActiveDate"] != null && row["ActiveDate"] != DBNull.Value)
                            _SystemMachine.ActiveDate = Convert.ToDateTime(row["ActiveDate"]);
                        if (row["RememberUser"] != null && row["RememberUser"] != DBNull.Value)
                            _SystemMachine.RememberUser = Convert.ToString(row["RememberUser"]);
                        if (row["RememberPassword"] != null && row["RememberPassword"] != DBNull.Value)
                            _SystemMachine.RememberPassword = Convert.ToString(row["RememberPassword"]);
                        if (row["IsRemember"] != null && row["IsRemember"] != DBNull.Value)
                            _SystemMachine.IsRemember = Convert.ToBoolean(row["IsRemember"]);
                        break;
                    }
                    return _SystemMachine;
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
        /// Single-object counterpart of GetListObjectLimit: selects the given columns from the
        /// table aliased A and maps them with ToObject, returning null when nothing matches.
        /// </summary>
        public SystemMachine GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SystemMachine] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    // ToObject is called on the whole table; which row it maps when several match
                    // is decided by that helper, not here.
                    return _dataTable.ToObject<SystemMachine>();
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
        /// Inserts one object with all thirteen columns bound as parameters, including its
        /// MachineId, so the caller must assign the key before calling.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, SystemMachine _SystemMachine)
        {
            try 
            {
                // Both dates pass through the data context's ConvertDateString before binding, the
                // same conversion used by the two Update methods, so all three write dates in one
                // form.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SystemMachine](MachineId, ComputerName, SerialMainBoard, SerialHDD, CreateUser, CreateDate, Inactive, IsLock, ActiveUser, ActiveDate, RememberUser, RememberPassword, IsRemember) VALUES(@MachineId, @ComputerName, @SerialMainBoard, @SerialHDD, @CreateUser, @CreateDate, @Inactive, @IsLock, @ActiveUser, @ActiveDate, @RememberUser, @RememberPassword, @IsRemember)", "@MachineId", _SystemMachine.MachineId, "@ComputerName", _SystemMachine.ComputerName, "@SerialMainBoard", _SystemMachine.SerialMainBoard, "@SerialHDD", _SystemMachine.SerialHDD, "@CreateUser", _SystemMachine.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SystemMachine.CreateDate), "@Inactive", _SystemMachine.Inactive, "@IsLock", _SystemMachine.IsLock, "@ActiveUser", _SystemMachine.ActiveUser, "@ActiveDate", _dataContext.ConvertDateString(_SystemMachine.ActiveDate), "@RememberUser", _SystemMachine.RememberUser, "@RememberPassword", _SystemMachine.RememberPassword, "@IsRemember", _SystemMachine.IsRemember);
                // The row count from ExecuteNonQuery is discarded; any failure arrives as an
                // exception, so a normal return always yields true.
                return true;
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Inserts each object in list order with a separate command. An exception from any item
        /// stops the loop, and the later items are not attempted. A null list throws when the
        /// foreach starts.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SystemMachine> _SystemMachines)
        {
            foreach(SystemMachine _SystemMachine in _SystemMachines) {
                InsertOnSubmit(schema, _SystemMachine);
            }
        }
        
        /// <summary>
        /// Updates every column except the key, matching the row on MachineId, and returns the
        /// affected-row count, which is 0 when no row has that key.
        /// </summary>
        public int Update(string schema, SystemMachine _SystemMachine)
        {
            try 
            {
                // MachineId is bound last here, and only in the WHERE clause, so this overload can
                // never change a machine's key.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SystemMachine] SET ComputerName=@ComputerName, SerialMainBoard=@SerialMainBoard, SerialHDD=@SerialHDD, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, IsLock=@IsLock, ActiveUser=@ActiveUser, ActiveDate=@ActiveDate, RememberUser=@RememberUser, RememberPassword=@RememberPassword, IsRemember=@IsRemember WHERE MachineId=@MachineId", "@ComputerName", _SystemMachine.ComputerName, "@SerialMainBoard", _SystemMachine.SerialMainBoard, "@SerialHDD", _SystemMachine.SerialHDD, "@CreateUser", _SystemMachine.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SystemMachine.CreateDate), "@Inactive", _SystemMachine.Inactive, "@IsLock", _SystemMachine.IsLock, "@ActiveUser", _SystemMachine.ActiveUser, "@ActiveDate", _dataContext.ConvertDateString(_SystemMachine.ActiveDate), "@RememberUser", _SystemMachine.RememberUser, "@RememberPassword", _SystemMachine.RememberPassword, "@IsRemember", _SystemMachine.IsRemember, "@MachineId", _SystemMachine.MachineId);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the key-based Update for each object in turn, ignoring each count, so objects
        /// whose key matches no row are passed over without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SystemMachine> _SystemMachines)
        {
            foreach (SystemMachine _SystemMachine in _SystemMachines)
            {
                Update(schema, _SystemMachine);
            }
        }
        
        /// <summary>
        /// Writes all thirteen values, the key included, to every row the caller's condition
        /// selects. An empty condition leaves no WHERE clause, so every row in the table receives
        /// them.
        /// </summary>
        public int Update(string schema, SystemMachine _SystemMachine, string condition)
        {
            try 
            {
                // No extra parameters are accepted, so the condition can only use literals or the
                // thirteen parameter names bound here. It follows the table name with no alias.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SystemMachine] SET MachineId=@MachineId, ComputerName=@ComputerName, SerialMainBoard=@SerialMainBoard, SerialHDD=@SerialHDD, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, IsLock=@IsLock, ActiveUser=@ActiveUser, ActiveDate=@ActiveDate, RememberUser=@RememberUser, RememberPassword=@RememberPassword, IsRemember=@IsRemember " + condition, "@MachineId", _SystemMachine.MachineId, "@ComputerName", _SystemMachine.ComputerName, "@SerialMainBoard", _SystemMachine.SerialMainBoard, "@SerialHDD", _SystemMachine.SerialHDD, "@CreateUser", _SystemMachine.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SystemMachine.CreateDate), "@Inactive", _SystemMachine.Inactive, "@IsLock", _SystemMachine.IsLock, "@ActiveUser", _SystemMachine.ActiveUser, "@ActiveDate", _dataContext.ConvertDateString(_SystemMachine.ActiveDate), "@RememberUser", _SystemMachine.RememberUser, "@RememberPassword", _SystemMachine.RememberPassword, "@IsRemember", _SystemMachine.IsRemember);
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes by key and returns the number of rows removed, normally 1, or 0 when the key is
        /// absent.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, Guid MachineId)
        {
            try 
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemMachine] WHERE MachineId=@MachineId", "@MachineId", MachineId);
            }
            catch 
            {
                throw;
            }
        }
        
        /// <summary>
        /// Uses only the object's MachineId, so the other properties need not match the stored row;
        /// a null object throws before any SQL runs.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, SystemMachine _SystemMachine)
        {
            try 
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemMachine] WHERE MachineId=@MachineId", "@MachineId", _SystemMachine.MachineId);
            }
            catch 
            {
                throw;
            }
        }
               
        /// <summary>
        /// Deletes whatever rows the condition selects, with no alias on the table, and returns the
        /// count removed. An empty condition removes every row.
        /// </summary>
        public Int32 DeleteOnSubmit(string schema, string condition, params object[] parameters){
            try {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemMachine] " + condition, parameters);
            }
            catch {
                throw;
            }
        }
        
        /// <summary>
        /// Deletes each object by its key in list order with a separate command, discarding the
        /// counts; an exception stops the loop at that item.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SystemMachine> _SystemMachines)
        {
            foreach (SystemMachine _SystemMachine in _SystemMachines)
            {
                DeleteOnSubmit(schema, _SystemMachine);
            }
        }
        #endregion
    }
}
