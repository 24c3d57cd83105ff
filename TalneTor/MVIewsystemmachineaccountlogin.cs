/*
 * Reads the view_SystemMachineAccountLogin view in a schema the caller chooses and returns its
 * rows as DataTables or as ElleDor.view_SystemMachineAccountLogin objects, following the same
 * pattern as the system machine accessor. Each method builds a SELECT from schema, optional
 * columns and condition pasted into the SQL text, and runs it through the injected IDataContext,
 * with placeholder values passed separately in parameters. GetListObject and GetObject map 13
 * named columns by hand and skip DBNull values. GetListObjectLimit and GetObjectLimit select only
 * the columns asked for and use the ToList and ToObject extensions. Nothing is cached between
 * calls.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using ElleDor;
    
    
    /// <summary>
    /// Only reads the view; no method here changes data.
    /// </summary>
    public class MVIewsystemmachineaccountlogin : IVIewsystemmachineaccountlogin
    {
        
        /// <summary>
        /// The only state the class holds, set once and shared by every query.
        /// </summary>
        private IDataContext _dataContext;
        
        /// <summary>
        /// Stored without a null check; a null context fails at the first query instead of here.
        /// </summary>
        public MVIewsystemmachineaccountlogin(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        /// <summary>
        /// Returns the data of the target view
        /// </summary>
        /// <param name="schema">This parameters indicates the schema of the target view</param>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The bare throw in each catch block passes exceptions from the data context on
            // unchanged, with their original stack trace.
            try
            {
                // Schema is inserted unbracketed and must be a valid schema name: dbo gives SELECT
                // * FROM dbo.[view_SystemMachineAccountLogin].
                return this._dataContext.GetData($"SELECT * FROM {schema}.[view_SystemMachineAccountLogin]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the data of the target view
        /// </summary>
        /// <param name="schema">This parameters indicates the schema of the target view</param>
        /// <param name="condition">This parameter indicates the condition part of the SQL statement</param>
        /// <param name="parameters">This parameter indicates the parameters for the query (e.g. @Name = N'abc')</param>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is given to the view here, so condition must be a full clause such as
                // WHERE ComputerName = @Name that names columns directly and cannot refer to A; an
                // empty condition reads every row.
                return this._dataContext.GetData($"SELECT * FROM {schema}.[view_SystemMachineAccountLogin] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns a List of Objects
        /// </summary>
        /// <param name="schema">This parameters indicates the schema of the target view</param>
        public System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin> GetListObject(string schema)
        {
            try
            {
                // The whole view is read into memory before any mapping starts.
                System.Data.DataTable dt = this._dataContext.GetData($"SELECT * FROM {schema}.[view_SystemMachineAccountLogin]");
                // An empty result gives an empty list, not null.
                System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin> list = new System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin>();
                foreach (DataRow dataRow in dt.Rows)
                {
                    // A new object for each row, so a NULL column leaves that property at its
                    // initial value rather than taking the previous row's value.
                    ElleDor.view_SystemMachineAccountLogin obj = new ElleDor.view_SystemMachineAccountLogin();

                    // All 13 columns are read by name, so the result set must contain each of them
                    // or the DataRow indexer throws ArgumentException; comparing with the single
                    // DBNull.Value instance finds database NULLs.
                    if (dataRow["MachineId"] != null && dataRow["MachineId"] != System.DBNull.Value)
                    {
                        // An unboxing cast: MachineId must hold a System.Guid, otherwise
                        // InvalidCastException ends the whole call.
                        obj.MachineId = (System.Guid)dataRow["MachineId"];
                    }
                    
                    if (dataRow["ComputerName"] != null && dataRow["ComputerName"] != System.DBNull.Value)
                    {
                        obj.ComputerName = System.Convert.ToString(dataRow["ComputerName"]);
                    }
                    
                    if (dataRow["SerialMainBoard"] != null && dataRow["SerialMainBoard"] != System.DBNull.Value)
                    {
                        obj.SerialMainBoard = System.Convert.ToString(dataRow["SerialMainBoard"]);
                    }
                    
                    if (dataRow["SerialHDD"] != null && dataRow["SerialHDD"] != System.DBNull.Value)
                    {
                        obj.SerialHDD = System.Convert.ToString(dataRow["SerialHDD"]);
                    }
                    
                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != System.DBNull.Value)
                    {
                        obj.CreateUser = System.Convert.ToString(dataRow["CreateUser"]);
                    }
                    
                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != System.DBNull.Value)
                    {
                        // A datetime column converts directly; a text column would be parsed with
                        // the current culture and throw FormatException if it cannot be read.
                        // LastLogin and ActiveDate follow the same rule.
                        obj.CreateDate = System.Convert.ToDateTime(dataRow["CreateDate"]);
                    }
                    
                    if (dataRow["Inactive"] != null && dataRow["Inactive"] != System.DBNull.Value)
                    {
                        // Any nonzero number becomes true and zero becomes false; a string column
                        // must read True or False.
                        obj.Inactive = System.Convert.ToBoolean(dataRow["Inactive"]);
                    }
                    
                    if (dataRow["IsLock"] != null && dataRow["IsLock"] != System.DBNull.Value)
                    {
                        obj.IsLock = System.Convert.ToBoolean(dataRow["IsLock"]);
                    }
                    
                    if (dataRow["ActiveUser"] != null && dataRow["ActiveUser"] != System.DBNull.Value)
                    {
                        obj.ActiveUser = System.Convert.ToString(dataRow["ActiveUser"]);
                    }
                    
                    if (dataRow["ActiveDate"] != null && dataRow["ActiveDate"] != System.DBNull.Value)
                    {
                        obj.ActiveDate = System.Convert.ToDateTime(dataRow["ActiveDate"]);
                    }
                    
                    if (dataRow["FK_UserLogin"] != null && dataRow["FK_UserLogin"] != System.DBNull.Value)
                    {
                        // FK_UserLogin is read as text through Convert.ToString, so whatever type
                        // the view gives it comes back as a string.
                        obj.FK_UserLogin = System.Convert.ToString(dataRow["FK_UserLogin"]);
                    }
                    
                    if (dataRow["LastLogin"] != null && dataRow["LastLogin"] != System.DBNull.Value)
                    {
                        obj.LastLogin = System.Convert.ToDateTime(dataRow["LastLogin"]);
                    }
                    
                    if (dataRow["LoginFullName"] != null && dataRow["LoginFullName"] != System.DBNull.Value)
                    {
                        obj.LoginFullName = System.Convert.ToString(dataRow["LoginFullName"]);
                    }
                    
                    // Added only after every column has converted, so one bad value aborts the
                    // call and no partial list is returned.
                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns a List of Objects
        /// </summary>
        /// <param name="schema">This parameters indicates the schema of the target view</param>
        /// <param name="condition">This parameter indicates the condition part of the SQL statement</param>
        /// <param name="parameters">This parameter indicates the parameters for the query (e.g. @Name = N'abc')</param>
        public System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is aliased as A and only A.* is selected, so condition may use A (WHERE
                // A.Inactive = 0) or add a JOIN without its columns reaching the result.
                System.Data.DataTable dt = this._dataContext.GetData($"SELECT A.* FROM {schema}.[view_SystemMachineAccountLogin] A {condition}", parameters);
                System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin> list = new System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin>();
                // The mapping below repeats the one-argument GetListObject and GetObject column
                // for column, so a change to one column's handling belongs in all three places.
                foreach (DataRow dataRow in dt.Rows)
                {
                    ElleDor.view_SystemMachineAccountLogin obj = new ElleDor.view_SystemMachineAccountLogin();

                    if (dataRow["MachineId"] != null && dataRow["MachineId"] != System.DBNull.Value)
                    {
                        obj.MachineId = (System.Guid)dataRow["MachineId"];
                    }
                    
                    if (dataRow["ComputerName"] != null && dataRow["ComputerName"] != System.DBNull.Value)
                    {
                        obj.ComputerName = System.Convert.ToString(dataRow["ComputerName"]);
                    }
                    
                    if (dataRow["SerialMainBoard"] != null && dataRow["SerialMainBoard"] != System.DBNull.Value)
                    {
                        obj.SerialMainBoard = System.Convert.ToString(dataRow["SerialMainBoard"]);
                    }
                    
                    if (dataRow["SerialHDD"] != null && dataRow["SerialHDD"] != System.DBNull.Value)
                    {
                        obj.SerialHDD = System.Convert.ToString(dataRow["SerialHDD"]);
                    }
                    
                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != System.DBNull.Value)
                    {
                        obj.CreateUser = System.Convert.ToString(dataRow["CreateUser"]);
                    }
                    
                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != System.DBNull.Value)
                    {
                        obj.CreateDate = System.Convert.ToDateTime(dataRow["CreateDate"]);
                    }
                    
                    if (dataRow["Inactive"] != null && dataRow["Inactive"] != System.DBNull.Value)
                    {
                        obj.Inactive = System.Convert.ToBoolean(dataRow["Inactive"]);
                    }
                    
                    if (dataRow["IsLock"] != null && dataRow["IsLock"] != System.DBNull.Value)
                    {
                        obj.IsLock = System.Convert.ToBoolean(dataRow["IsLock"]);
                    }
                    
                    if (dataRow["ActiveUser"] != null && dataRow["ActiveUser"] != System.DBNull.Value)
                    {
                        obj.ActiveUser = System.Convert.ToString(dataRow["ActiveUser"]);
                    }
                    
                    if (dataRow["ActiveDate"] != null && dataRow["ActiveDate"] != System.DBNull.Value)
                    {
                        obj.ActiveDate = System.Convert.ToDateTime(dataRow["ActiveDate"]);
                    }
                    
                    if (dataRow["FK_UserLogin"] != null && dataRow["FK_UserLogin"] != System.DBNull.Value)
                    {
                        obj.FK_UserLogin = System.Convert.ToString(dataRow["FK_UserLogin"]);
                    }
                    
                    if (dataRow["LastLogin"] != null && dataRow["LastLogin"] != System.DBNull.Value)
                    {
                        obj.LastLogin = System.Convert.ToDateTime(dataRow["LastLogin"]);
                    }
                    
                    if (dataRow["LoginFullName"] != null && dataRow["LoginFullName"] != System.DBNull.Value)
                    {
                        obj.LoginFullName = System.Convert.ToString(dataRow["LoginFullName"]);
                    }
                    
                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns a List of Objects as a pagination
        /// </summary>
        /// <param name="schema">This parameters indicates the schema of the target view</param>
        /// <param name="columns">This parameters indicates columns of the target view</param>
        /// <param name="condition">This parameter indicates the condition part of the SQL statement</param>
        /// <param name="take">Returns the number of objects specified by the parameter</param>
        /// <param name="skip">Skips the number of objects specified by the parameter</param>
        /// <param name="parameters">This parameter indicates the parameters for the query (e.g. @Name = N'abc')</param>
        public System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Assigned by exactly one of the two branches.
                DataTable dt;
                
                // A take of zero or less disables paging and reads the full result, ignoring skip,
                // so take 0 with skip 50 still returns everything; any positive take goes to
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // Columns is pasted in as text, so it must name fields of A, such as
                    // A.MachineId, A.LastLogin, or be * for all of them.
                    dt = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[view_SystemMachineAccountLogin] A {condition}", parameters);
                }
                else
                {
                    // Skip comes before take in this call: take 25 with skip 50 requests rows 51
                    // to 75. How the window is applied is left to the data context.
                    dt = this._dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_SystemMachineAccountLogin] A {condition}", skip, take, parameters);
                }
                
                // Uses the ToList extension, since the hand-written loops read all 13 columns by
                // name and would throw when columns selects only some of them.
                return dt.ToList<view_SystemMachineAccountLogin>();
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns an Object
        /// </summary>
        /// <param name="schema">This parameters indicates the schema of the target view</param>
        /// <param name="condition">This parameter indicates the condition part of the SQL statement</param>
        /// <param name="parameters">This parameter indicates the parameters for the query (e.g. @Name = N'abc')</param>
        public ElleDor.view_SystemMachineAccountLogin GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Every matching row is fetched though only the first is mapped, so condition
                // should narrow the match, for example WHERE A.MachineId = @Id.
                System.Data.DataTable dt = this._dataContext.GetData($"SELECT A.* FROM {schema}.[view_SystemMachineAccountLogin] A {condition}", parameters);
                // No match returns null instead of an empty object; callers must check for it.
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_SystemMachineAccountLogin obj = new ElleDor.view_SystemMachineAccountLogin();
                    // The break at the end of the body makes this loop map only the first row;
                    // without an ORDER BY in condition, which row is first depends on the
                    // database.
                    foreach (DataRow dataRow in dt.Rows)
                    {
                        if (dataRow["MachineId"] != null && dataRow["MachineId"] != System.DBNull.Value)
                        {
                            obj.MachineId = (System.Guid)dataRow["MachineId"];
                        }
                        
                        if (dataRow["ComputerName"] != null && dataRow["ComputerName"] != System.DBNull.Value)
                        {
                            obj.ComputerName = System.Convert.ToString(dataRow["ComputerName"]);
                        }
                        
                        if (dataRow["SerialMainBoard"] != null && dataRow["SerialMainBoard"] != System.DBNull.Value)
                        {
                            obj.SerialMainBoard = System.Convert.ToString(dataRow["SerialMainBoard"]);
                        }
                        
                        if (dataRow["SerialHDD"] != null && dataRow["SerialHDD"] != System.DBNull.Value)
                        {
                            obj.SerialHDD = System.Convert.ToString(dataRow["SerialHDD"]);
                        }
                        
                        if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != System.DBNull.Value)
                        {
                            obj.CreateUser = System.Convert.ToString(dataRow["CreateUser"]);
                        }
                        
                        if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != System.DBNull.Value)
                        {
                            obj.CreateDate = System.Convert.ToDateTime(dataRow["CreateDate"]);
                        }
                        
                        if (dataRow["Inactive"] != null && dataRow["Inactive"] != System.DBNull.Value)
                        {
                            obj.Inactive = System.Convert.ToBoolean(dataRow["Inactive"]);
                        }
                        
                        if (dataRow["IsLock"] != null && dataRow["IsLock"] != System.DBNull.Value)
                        {
                            obj.IsLock = System.Convert.ToBoolean(dataRow["IsLock"]);
                        }
                        
                        if (dataRow["ActiveUser"] != null && dataRow["ActiveUser"] != System.DBNull.Value)
                        {
                            obj.ActiveUser = System.Convert.ToString(dataRow["ActiveUser"]);
                        }
                        
                        if (dataRow["ActiveDate"] != null && dataRow["ActiveDate"] != System.DBNull.Value)
                        {
                            obj.ActiveDate = System.Convert.ToDateTime(dataRow["ActiveDate"]);
                        }
                        
                        if (dataRow["FK_UserLogin"] != null && dataRow["FK_UserLogin"] != System.DBNull.Value)
                        {
                            obj.FK_UserLogin = System.Convert.ToString(dataRow["FK_UserLogin"]);
                        }
                        
                        if (dataRow["LastLogin"] != null && dataRow["LastLogin"] != System.DBNull.Value)
                        {
                            obj.LastLogin = System.Convert.ToDateTime(dataRow["LastLogin"]);
                        }
                        
                        if (dataRow["LoginFullName"] != null && dataRow["LoginFullName"] != System.DBNull.Value)
                        {
                            obj.LoginFullName = System.Convert.ToString(dataRow["LoginFullName"]);
                        }
                        
                        // Ends after the first row; any further matches are ignored.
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
        
        /// <summary>
        /// Returns an Object
        /// </summary>
        /// <param name="schema">This parameters indicates the schema of the target view</param>
        /// <param name="columns">This parameters indicates columns of the target view</param>
        /// <param name="condition">This parameter indicates the condition part of the SQL statement</param>
        /// <param name="parameters">This parameter indicates the parameters for the query (e.g. @Name = N'abc')</param>
        public ElleDor.view_SystemMachineAccountLogin GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Columns restricts the fields read, as in GetListObjectLimit, so the hand-written
                // mapping is not used here.
                System.Data.DataTable dt = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[view_SystemMachineAccountLogin] A {condition}", parameters);
                // Returns null when nothing matches, the same as GetObject.
                if (dt.Rows.Count > 0)
                {
                    // The whole table goes to ToObject; which row becomes the result is decided
                    // inside that extension.
                    return dt.ToObject<view_SystemMachineAccountLogin>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
