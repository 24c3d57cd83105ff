/*
 * Reads and writes rows of the EMEmailEmployee table, in a schema the caller names, through an
 * injected IDataContext, and converts between DataTable rows and EMEmailEmployee objects. Each
 * query is built by joining the schema name, the fixed table name and, in the condition overloads,
 * a SQL tail supplied by the caller; values travel as alternating name/value parameters. Read
 * methods either return the raw DataTable, map each column by hand with DBNull checks, or hand the
 * table to the ToList and ToObject extensions. Write methods bind all twelve columns, and date
 * fields go through ConvertDateString first. The batch methods call the single-row methods one at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ElleDor;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Implements IEMemailemployee and keeps no state beyond the data context, so one instance can
    /// serve any schema, because the schema is passed on every call.
    /// </summary>
    public class MEMemailemployee : IEMemailemployee
    {
        /// <summary>
        /// Set only in the constructor and used by every method. There is no null check here, so a
        /// null context surfaces as a NullReferenceException on the first query rather than at
        /// construction.
        /// </summary>
        private IDataContext _dataContext;
        public MEMemailemployee(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema string is placed directly before the bracketed table name, so "dbo"
                // yields SELECT * FROM dbo.[EMEmailEmployee] and returns every row and every
                // column.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[EMEmailEmployee]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see exactly what GetData raised. The try/catch pattern repeated below changes no
                // behaviour.
                throw;
            }
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[EMEmailEmployee] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole table and maps each row into a new EMEmailEmployee by hand. The result
        /// has one object per row in the order GetData returns them, and an empty table gives an
        /// empty list, not null.
        /// </summary>
        public List<EMEmailEmployee> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[EMEmailEmployee]");
                List<EMEmailEmployee> _EMEmailEmployees = new List<EMEmailEmployee>();
                // Each column is read by name. A column missing from the result set makes the
                // DataRow indexer throw, so the table must expose all twelve names used below.
                foreach (DataRow row in dt.Rows)
                {
                    EMEmailEmployee _EMEmailEmployee = new EMEmailEmployee();
                    // A database NULL arrives as DBNull.Value, and in that case the property is
                    // not assigned and keeps whatever default EMEmailEmployee gives it.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        // Id and FK_ServerMail use a direct cast rather than Convert, so the
                        // column must already hold a System.Guid. A string holding a GUID would
                        // throw InvalidCastException.
                        _EMEmailEmployee.Id = (System.Guid)row["Id"];
                    }
                    if (row["FK_AccountObject"] != null && row["FK_AccountObject"] != DBNull.Value)
                    {
                        _EMEmailEmployee.FK_AccountObject = System.Convert.ToString(row["FK_AccountObject"]);
                    }
                    if (row["FK_ServerMail"] != null && row["FK_ServerMail"] != DBNull.Value)
                    {
                        _EMEmailEmployee.FK_ServerMail = (System.Guid)row["FK_ServerMail"];
                    }
                    if (row["Email"] != null && row["Email"] != DBNull.Value)
                    {
                        _EMEmailEmployee.Email = System.Convert.ToString(row["Email"]);
                    }
                    if (row["Password"] != null && row["Password"] != DBNull.Value)
                    {
                        _EMEmailEmployee.Password = System.Convert.ToString(row["Password"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit column as a bool and also numeric
                        // values, where 0 becomes false and any other number becomes true.
                        _EMEmailEmployee.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _EMEmailEmployee.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _EMEmailEmployee.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _EMEmailEmployee.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _EMEmailEmployee.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["AutoCheckType"] != null && row["AutoCheckType"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional numeric value to the nearest even
                        // integer, so 2.5 would become 2. A value outside the Int32 range throws
                        // OverflowException.
                        _EMEmailEmployee.AutoCheckType = System.Convert.ToInt32(row["AutoCheckType"]);
                    }
                    if (row["LastCheck"] != null && row["LastCheck"] != DBNull.Value)
                    {
                        _EMEmailEmployee.LastCheck = System.Convert.ToDateTime(row["LastCheck"]);
                    }
                    // The object is added even when every column was NULL, so the list always has
                    // exactly as many entries as dt.Rows.
                    _EMEmailEmployees.Add(_EMEmailEmployee);

                }
                return _EMEmailEmployees;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the overload above, but filtered. The table is aliased A, so the
        /// condition may use A.column or join other tables against A, for example "WHERE
        /// A.Inactive=0".
        /// </summary>
        public List<EMEmailEmployee> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps only this table's columns when the condition adds joins,
                // which keeps the column names the mapping below expects.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[EMEmailEmployee] A " + condition, parameters);
                List<EMEmailEmployee> _EMEmailEmployees = new List<EMEmailEmployee>();
                foreach (DataRow row in dt.Rows)
                {
                    EMEmailEmployee _EMEmailEmployee = new EMEmailEmployee();
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        _EMEmailEmployee.Id = (System.Guid)row["Id"];
                    }
                    if (row["FK_AccountObject"] != null && row["FK_AccountObject"] != DBNull.Value)
                    {
                        _EMEmailEmployee.FK_AccountObject = System.Convert.ToString(row["FK_AccountObject"]);
                    }
                    if (row["FK_ServerMail"] != null && row["FK_ServerMail"] != DBNull.Value)
                    {
                        _EMEmailEmployee.FK_ServerMail = (System.Guid)row["FK_ServerMail"];
                    }
                    if (row["Email"] != null && row["Email"] != DBNull.Value)
                    {
                        _EMEmailEmployee.Email = System.Convert.ToString(row["Email"]);
                    }
                    if (row["Password"] != null && row["Password"] != DBNull.Value)
                    {
                        _EMEmailEmployee.Password = System.Convert.ToString(row["Password"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _EMEmailEmployee.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _EMEmailEmployee.CreateUser = System.Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _EMEmailEmployee.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _EMEmailEmployee.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _EMEmailEmployee.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["AutoCheckType"] != null && row["AutoCheckType"] != DBNull.Value)
                    {
                        _EMEmailEmployee.AutoCheckType = System.Convert.ToInt32(row["AutoCheckType"]);
                    }
                    if (row["LastCheck"] != null && row["LastCheck"] != DBNull.Value)
                    {
                        _EMEmailEmployee.LastCheck = System.Convert.ToDateTime(row["LastCheck"]);
                    }
                    _EMEmailEmployees.Add(_EMEmailEmployee);

                }
                return _EMEmailEmployees;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the column list and page the result. Mapping is left to the
        /// ToList extension rather than the hand-written checks, so columns not named in columns
        /// are simply absent from the table it receives.
        /// </summary>
        public List<EMEmailEmployee> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less turns paging off and returns all matching rows whatever
                // skip is. For example, take 0 with skip 20 still reads everything.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[EMEmailEmployee] A " + condition, parameters);
                }
                else
                {
                    // With take 10 and skip 20, GetDataRows receives skip first, then take, so the
                    // caller asks for rows 21 to 30 of the condition's result. Any ordering must
                    // come from the condition text.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[EMEmailEmployee] A " + condition, skip, take, parameters);
                }
                // The shape of the returned objects depends on how ToList matches DataTable
                // columns to EMEmailEmployee properties, which is decided outside this class.
                return dt.ToList<EMEmailEmployee>();

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one row by primary key. It returns null when nothing matches, so callers must
        /// null-check before using the result.
        /// </summary>
        public EMEmailEmployee GetObject(string schema, System.Guid Id)
        {
            try
            {
                // Only the Id is a parameter. GetData here receives the name "@Id" and the Guid as
                // a pair, matching the name/value layout used throughout.
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[EMEmailEmployee] where Id=@Id", "@Id", Id);
                // An empty result skips object creation entirely and falls through to the null
                // return.
                if (dt.Rows.Count > 0)
                {
                    EMEmailEmployee _EMEmailEmployee = new EMEmailEmployee();
                    // The loop exits through break after the first row, so at most one row is
                    // mapped even if several share the same Id.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _EMEmailEmployee.Id = (System.Guid)row["Id"];
                        }
                        if (row["FK_AccountObject"] != null && row["FK_AccountObject"] != DBNull.Value)
                        {
                            _EMEmailEmployee.FK_AccountObject = System.Convert.ToString(row["FK_AccountObject"]);
                        }
                        if (row["FK_ServerMail"] != null && row["FK_ServerMail"] != DBNull.Value)
                        {
                            _EMEmailEmployee.FK_ServerMail = (System.Guid)row["FK_ServerMail"];
                        }
                        if (row["Email"] != null && row["Email"] != DBNull.Value)
                        {
                            _EMEmailEmployee.Email = System.Convert.ToString(row["Email"]);
                        }
                        if (row["Password"] != null && row["Password"] != DBNull.Value)
                        {
                            _EMEmailEmployee.Password = System.Convert.ToString(row["Password"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _EMEmailEmployee.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _EMEmailEmployee.CreateUser = System.Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _EMEmailEmployee.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _EMEmailEmployee.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _EMEmailEmployee.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["AutoCheckType"] != null && row["AutoCheckType"] != DBNull.Value)
                        {
                            _EMEmailEmployee.AutoCheckType = System.Convert.ToInt32(row["AutoCheckType"]);
                        }
                        if (row["LastCheck"] != null && row["LastCheck"] != DBNull.Value)
                        {
                            _EMEmailEmployee.LastCheck = System.Convert.ToDateTime(row["LastCheck"]);
                        }
                        break;
                    }
                    return _EMEmailEmployee;
                }
                else
                {
                    // Null rather than an empty object means "not found", so a caller cannot
                    // mistake defaults for a stored row.
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row, in database order, that the condition selects, or null when none
        /// do. Rows after the first are fetched but ignored, so an ORDER BY in the condition
        /// decides which one wins.
        /// </summary>
        public EMEmailEmployee GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same A alias and A.* projection as the filtered GetListObject, so the
                // same condition strings work with both methods.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[EMEmailEmployee] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    EMEmailEmployee _EMEmailEmployee = new EMEmailEmployee();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            _EMEmailEmployee.Id = (System.Guid)row["Id"];
                        }
                        if (row["FK_AccountObject"] != null && row["FK_AccountObject"] != DBNull.Value)
                        {
                            _EMEmailEmployee.FK_AccountObject = System.Convert.ToString(row["FK_AccountObject"]);
                        }
                        if (row["FK_ServerMail"] != null && row["FK_ServerMail"] != DBNull.Value)
                        {
                            _EMEmailEmployee.FK_ServerMail = (System.Guid)row["FK_ServerMail"];
                        }
                        if (row["Email"] != null && row["Email"] != DBNull.Value)
                        {
                            _EMEmailEmployee.Email = System.Convert.ToString(row["Email"]);
                        }
                        if (row["Password"] != null && row["Password"] != DBNull.Value)
                        {
                            _EMEmailEmployee.Password = System.Convert.ToString(row["Password"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _EMEmailEmployee.Inactive = System.Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _EMEmailEmployee.CreateUser = System.Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _EMEmailEmployee.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _EMEmailEmployee.ModifyUser = System.Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _EMEmailEmployee.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["AutoCheckType"] != null && row["AutoCheckType"] != DBNull.Value)
                        {
                            _EMEmailEmployee.AutoCheckType = System.Convert.ToInt32(row["AutoCheckType"]);
                        }
                        if (row["LastCheck"] != null && row["LastCheck"] != DBNull.Value)
                        {
                            _EMEmailEmployee.LastCheck = System.Convert.ToDateTime(row["LastCheck"]);
                        }
                        break;
                    }
                    return _EMEmailEmployee;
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
        /// Single-row counterpart of GetListObjectLimit. The caller chooses the columns, and the A
        /// alias is available to both columns and condition.
        /// </summary>
        public EMEmailEmployee GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[EMEmailEmployee] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // The row count is checked first so that ToObject only ever receives a
                    // non-empty table, and an empty result still returns null.
                    return dt.ToObject<EMEmailEmployee>();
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
        /// Inserts one row with all twelve columns taken from the object, including Id, so the
        /// caller must assign Id before calling. Two inserts with the same Id reach the database as
        /// separate statements.
        /// </summary>
        public bool InsertOnSubmit(string schema, EMEmailEmployee _EMEmailEmployee)
        {
            try
            {
                // The three date properties are passed through ConvertDateString instead of being
                // bound directly, while every other value goes to ExecuteNonQuery as it stands.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[EMEmailEmployee](Id, FK_AccountObject, FK_ServerMail, Email, Password, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, AutoCheckType, LastCheck) VALUES(@Id, @FK_AccountObject, @FK_ServerMail, @Email, @Password, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @AutoCheckType, @LastCheck)", "@Id", _EMEmailEmployee.Id, "@FK_AccountObject", _EMEmailEmployee.FK_AccountObject, "@FK_ServerMail", _EMEmailEmployee.FK_ServerMail, "@Email", _EMEmailEmployee.Email, "@Password", _EMEmailEmployee.Password, "@Inactive", _EMEmailEmployee.Inactive, "@CreateUser", _EMEmailEmployee.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_EMEmailEmployee.CreateDate), "@ModifyUser", _EMEmailEmployee.ModifyUser, "@ModifyDate", this._dataContext.ConvertDateString(_EMEmailEmployee.ModifyDate), "@AutoCheckType", _EMEmailEmployee.AutoCheckType, "@LastCheck", this._dataContext.ConvertDateString(_EMEmailEmployee.LastCheck));
                // True is returned whenever ExecuteNonQuery returns without throwing. The
                // affected-row count is discarded, so failure shows up only as an exception.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time in list order. If one insert throws, the exception stops
        /// the loop, later items are not attempted, and nothing here undoes rows already written.
        /// </summary>
        public void InsertAllSubmit(string schema, List<EMEmailEmployee> _EMEmailEmployees)
        {
            foreach (EMEmailEmployee _EMEmailEmployee in _EMEmailEmployees)
            {
                this.InsertOnSubmit(schema, _EMEmailEmployee);
            }
        }
        /// <summary>
        /// Overwrites every non-key column of the row whose Id matches, using the object's values,
        /// so properties left at defaults overwrite stored data. It passes on whatever
        /// ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, EMEmailEmployee _EMEmailEmployee)
        {
            try
            {
                // Id appears only in the WHERE clause here and is not part of SET, so this
                // overload cannot change a row's key.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[EMEmailEmployee] SET FK_AccountObject=@FK_AccountObject, FK_ServerMail=@FK_ServerMail, Email=@Email, Password=@Password, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, AutoCheckType=@AutoCheckType, LastCheck=@LastCheck WHERE Id=@Id", "@FK_AccountObject", _EMEmailEmployee.FK_AccountObject, "@FK_ServerMail", _EMEmailEmployee.FK_ServerMail, "@Email", _EMEmailEmployee.Email, "@Password", _EMEmailEmployee.Password, "@Inactive", _EMEmailEmployee.Inactive, "@CreateUser", _EMEmailEmployee.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_EMEmailEmployee.CreateDate), "@ModifyUser", _EMEmailEmployee.ModifyUser, "@ModifyDate", this._dataContext.ConvertDateString(_EMEmailEmployee.ModifyDate), "@AutoCheckType", _EMEmailEmployee.AutoCheckType, "@LastCheck", this._dataContext.ConvertDateString(_EMEmailEmployee.LastCheck), "@Id", _EMEmailEmployee.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Applies Update to each item in order and discards the returned counts. As with
        /// InsertAllSubmit, an exception ends the loop with earlier updates already sent.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<EMEmailEmployee> _EMEmailEmployees)
        {
            foreach (EMEmailEmployee _EMEmailEmployee in _EMEmailEmployees)
            {
                this.Update(schema, _EMEmailEmployee);
            }
        }
        /// <summary>
        /// Unlike the Id-based overload, this writes Id as well and lets the caller's condition
        /// choose the rows. For example, a condition matching three rows gives all three the same
        /// twelve values.
        /// </summary>
        public int Update(string schema, EMEmailEmployee _EMEmailEmployee, string condition)
        {
            try
            {
                // The condition is appended after the SET list with no alias, so it must start
                // with WHERE and name columns unqualified. Without a condition, the statement
                // applies to every row in the table.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[EMEmailEmployee] SET Id=@Id, FK_AccountObject=@FK_AccountObject, FK_ServerMail=@FK_ServerMail, Email=@Email, Password=@Password, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, AutoCheckType=@AutoCheckType, LastCheck=@LastCheck " + condition, "@Id", _EMEmailEmployee.Id, "@FK_AccountObject", _EMEmailEmployee.FK_AccountObject, "@FK_ServerMail", _EMEmailEmployee.FK_ServerMail, "@Email", _EMEmailEmployee.Email, "@Password", _EMEmailEmployee.Password, "@Inactive", _EMEmailEmployee.Inactive, "@CreateUser", _EMEmailEmployee.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_EMEmailEmployee.CreateDate), "@ModifyUser", _EMEmailEmployee.ModifyUser, "@ModifyDate", this._dataContext.ConvertDateString(_EMEmailEmployee.ModifyDate), "@AutoCheckType", _EMEmailEmployee.AutoCheckType, "@LastCheck", this._dataContext.ConvertDateString(_EMEmailEmployee.LastCheck));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the ExecuteNonQuery result, which lets a caller tell whether
        /// a row with that Id existed.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid Id)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[EMEmailEmployee] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's Id is used, so any other property values on the object play no part in
        /// which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, EMEmailEmployee _EMEmailEmployee)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[EMEmailEmployee] WHERE Id=@Id", "@Id", _EMEmailEmployee.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias. An empty condition leaves DELETE
        /// FROM schema.[EMEmailEmployee] with no WHERE clause, which removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[EMEmailEmployee] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each listed object by its Id in list order. The counts are discarded, and
        /// objects whose Id matches nothing pass through silently.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<EMEmailEmployee> _EMEmailEmployees)
        {
            foreach (EMEmailEmployee _EMEmailEmployee in _EMEmailEmployees)
            {
                this.DeleteOnSubmit(schema, _EMEmailEmployee);
            }
        }
    }
}
