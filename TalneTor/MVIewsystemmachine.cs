/*
 * Reads the view_SystemMachine view in a schema the caller chooses, through the IDataContext given
 * to the constructor, and returns the rows either as raw DataTables or as
 * ElleDor.view_SystemMachine objects. Every method builds its SELECT by pasting schema, and where
 * present columns and condition, straight into the SQL text. Values for placeholders in the
 * condition travel separately in parameters to GetData or GetDataRows. The full-row methods map
 * each column by hand and skip DBNull, so that property keeps its initial value, while the
 * column-limited methods hand the table to the ToList or ToObject extensions. Beyond the data
 * context no state is kept between calls.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using ElleDor;
    
    
    /// <summary>
    /// Only reads: none of the methods here write to the database, and each one finishes with a
    /// single call to GetData or GetDataRows.
    /// </summary>
    public class MVIewsystemmachine : IVIewsystemmachine
    {
        
        /// <summary>
        /// Assigned once in the constructor and used by every query, so all SQL execution for this
        /// view passes through this one context.
        /// </summary>
        private IDataContext _dataContext;
        
        /// <summary>
        /// The context is stored as given and is not checked, so a null context only fails at the
        /// first query, with a NullReferenceException.
        /// </summary>
        public MVIewsystemmachine(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        /// <summary>
        /// Returns the data of the target view
        /// </summary>
        /// <param name="schema">This parameters indicates the schema of the target view</param>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The catch block holds only a bare throw, so any exception from the data context
            // reaches the caller with its original type and stack trace; the same holds for every
            // method below.
            try
            {
                // Schema goes in as raw text and is not bracketed, unlike the view name, so it
                // must already be a valid schema name: dbo gives SELECT * FROM
                // dbo.[view_SystemMachine].
                return this._dataContext.GetData($"SELECT * FROM {schema}.[view_SystemMachine]");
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
                // Condition is appended word for word right after the view name with no alias, so
                // it must be a complete clause such as WHERE MachineId = @Id, and it cannot refer
                // to the alias A that the other overloads use; an empty condition reads the whole
                // view.
                return this._dataContext.GetData($"SELECT * FROM {schema}.[view_SystemMachine] {condition}", parameters);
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
        public System.Collections.Generic.List<ElleDor.view_SystemMachine> GetListObject(string schema)
        {
            try
            {
                // Same query as the one-argument GetDataTable; the whole view is loaded into
                // memory before mapping starts.
                System.Data.DataTable dt = this._dataContext.GetData($"SELECT * FROM {schema}.[view_SystemMachine]");
                // An empty view gives an empty list, never null.
                System.Collections.Generic.List<ElleDor.view_SystemMachine> list = new System.Collections.Generic.List<ElleDor.view_SystemMachine>();
                // One object per row, in the order the rows come back, which with no ORDER BY is
                // whatever order the database returns.
                foreach (DataRow dataRow in dt.Rows)
                {
                    // A new object for each row, so a NULL column leaves this object's property at
                    // its initial value instead of carrying over the value from the previous row.
                    ElleDor.view_SystemMachine obj = new ElleDor.view_SystemMachine();

                    // All 23 columns are read by name, so the result must contain every one of
                    // them; a missing column makes the DataRow indexer throw ArgumentException.
                    // DBNull.Value is a single shared instance, so comparing by reference finds
                    // database NULLs.
                    if (dataRow["MachineId"] != null && dataRow["MachineId"] != System.DBNull.Value)
                    {
                        // This is an unboxing cast, not Convert, so the column must hold a
                        // System.Guid (a uniqueidentifier column); any other type throws
                        // InvalidCastException and the whole call fails.
                        obj.MachineId = (System.Guid)dataRow["MachineId"];
                    }
                    
                    if (dataRow["ComputerName"] != null && dataRow["ComputerName"] != System.DBNull.Value)
                    {
                        // Convert.ToString accepts any column type, so text properties never fail
                        // on type; a numeric column would come back as its text form.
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
                        // Convert.ToDateTime takes a datetime value as it is, but a string column
                        // would be parsed with the current culture and would throw FormatException
                        // if it cannot be read.
                        obj.CreateDate = System.Convert.ToDateTime(dataRow["CreateDate"]);
                    }
                    
                    if (dataRow["Inactive"] != null && dataRow["Inactive"] != System.DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit column directly and turns any nonzero
                        // number into true, so an int column holding 2 also gives true; a string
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
                    
                    if (dataRow["RememberUser"] != null && dataRow["RememberUser"] != System.DBNull.Value)
                    {
                        obj.RememberUser = System.Convert.ToString(dataRow["RememberUser"]);
                    }
                    
                    if (dataRow["IsRemember"] != null && dataRow["IsRemember"] != System.DBNull.Value)
                    {
                        obj.IsRemember = System.Convert.ToBoolean(dataRow["IsRemember"]);
                    }
                    
                    if (dataRow["CreateFullName"] != null && dataRow["CreateFullName"] != System.DBNull.Value)
                    {
                        obj.CreateFullName = System.Convert.ToString(dataRow["CreateFullName"]);
                    }
                    
                    if (dataRow["RequestFullName"] != null && dataRow["RequestFullName"] != System.DBNull.Value)
                    {
                        obj.RequestFullName = System.Convert.ToString(dataRow["RequestFullName"]);
                    }
                    
                    if (dataRow["ActiveDate"] != null && dataRow["ActiveDate"] != System.DBNull.Value)
                    {
                        obj.ActiveDate = System.Convert.ToDateTime(dataRow["ActiveDate"]);
                    }
                    
                    if (dataRow["EmployeeCode"] != null && dataRow["EmployeeCode"] != System.DBNull.Value)
                    {
                        obj.EmployeeCode = System.Convert.ToString(dataRow["EmployeeCode"]);
                    }
                    
                    if (dataRow["EmployeeName"] != null && dataRow["EmployeeName"] != System.DBNull.Value)
                    {
                        obj.EmployeeName = System.Convert.ToString(dataRow["EmployeeName"]);
                    }
                    
                    if (dataRow["CCCode"] != null && dataRow["CCCode"] != System.DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional value to the nearest integer, with
                        // ties going to the even one (2.5 gives 2), and throws OverflowException
                        // outside the Int32 range.
                        obj.CCCode = System.Convert.ToInt32(dataRow["CCCode"]);
                    }
                    
                    if (dataRow["SubDepartmentID"] != null && dataRow["SubDepartmentID"] != System.DBNull.Value)
                    {
                        // Same cast rule as MachineId: a value that is not a Guid throws here, and
                        // the same applies to DepartmentID and OrganizationID below.
                        obj.SubDepartmentID = (System.Guid)dataRow["SubDepartmentID"];
                    }
                    
                    if (dataRow["SubDepartmentName"] != null && dataRow["SubDepartmentName"] != System.DBNull.Value)
                    {
                        obj.SubDepartmentName = System.Convert.ToString(dataRow["SubDepartmentName"]);
                    }
                    
                    if (dataRow["DepartmentID"] != null && dataRow["DepartmentID"] != System.DBNull.Value)
                    {
                        obj.DepartmentID = (System.Guid)dataRow["DepartmentID"];
                    }
                    
                    if (dataRow["DepartmentName"] != null && dataRow["DepartmentName"] != System.DBNull.Value)
                    {
                        obj.DepartmentName = System.Convert.ToString(dataRow["DepartmentName"]);
                    }
                    
                    if (dataRow["OrganizationID"] != null && dataRow["OrganizationID"] != System.DBNull.Value)
                    {
                        obj.OrganizationID = (System.Guid)dataRow["OrganizationID"];
                    }
                    
                    if (dataRow["ShortName"] != null && dataRow["ShortName"] != System.DBNull.Value)
                    {
                        obj.ShortName = System.Convert.ToString(dataRow["ShortName"]);
                    }
                    
                    // The object is added only after all 23 columns have been read, so a failed
                    // conversion anywhere aborts the whole call and no partial list is returned.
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
        public System.Collections.Generic.List<ElleDor.view_SystemMachine> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike GetDataTable with a condition, this query aliases the view as A and
                // selects only A.*, so condition may refer to A (WHERE A.IsLock = 1) or bring in a
                // JOIN whose columns stay out of the result.
                System.Data.DataTable dt = this._dataContext.GetData($"SELECT A.* FROM {schema}.[view_SystemMachine] A {condition}", parameters);
                System.Collections.Generic.List<ElleDor.view_SystemMachine> list = new System.Collections.Generic.List<ElleDor.view_SystemMachine>();
                // From here on the mapping matches the one-argument GetListObject line for line,
                // and GetObject repeats it too, so a change to how any column is read must be made
                // in all three places.
                foreach (DataRow dataRow in dt.Rows)
                {
                    ElleDor.view_SystemMachine obj = new ElleDor.view_SystemMachine();

                    if (dataRow["MachineId"] != null && dataRow["MachineId"] != System.DBNull.Value)
                    {
                        // As in the other loop, MachineId must be a Guid or the call throws.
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
                        // Both date columns here, CreateDate and ActiveDate below, are subject to
                        // the same culture-dependent parsing if the view returns them as text.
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
                    
                    if (dataRow["RememberUser"] != null && dataRow["RememberUser"] != System.DBNull.Value)
                    {
                        obj.RememberUser = System.Convert.ToString(dataRow["RememberUser"]);
                    }
                    
                    if (dataRow["IsRemember"] != null && dataRow["IsRemember"] != System.DBNull.Value)
                    {
                        obj.IsRemember = System.Convert.ToBoolean(dataRow["IsRemember"]);
                    }
                    
                    if (dataRow["CreateFullName"] != null && dataRow["CreateFullName"] != System.DBNull.Value)
                    {
                        obj.CreateFullName = System.Convert.ToString(dataRow["CreateFullName"]);
                    }
                    
                    if (dataRow["RequestFullName"] != null && dataRow["RequestFullName"] != System.DBNull.Value)
                    {
                        obj.RequestFullName = System.Convert.ToString(dataRow["RequestFullName"]);
                    }
                    
                    if (dataRow["ActiveDate"] != null && dataRow["ActiveDate"] != System.DBNull.Value)
                    {
                        obj.ActiveDate = System.Convert.ToDateTime(dataRow["ActiveDate"]);
                    }
                    
                    if (dataRow["EmployeeCode"] != null && dataRow["EmployeeCode"] != System.DBNull.Value)
                    {
                        obj.EmployeeCode = System.Convert.ToString(dataRow["EmployeeCode"]);
                    }
                    
                    if (dataRow["EmployeeName"] != null && dataRow["EmployeeName"] != System.DBNull.Value)
                    {
                        obj.EmployeeName = System.Convert.ToString(dataRow["EmployeeName"]);
                    }
                    
                    if (dataRow["CCCode"] != null && dataRow["CCCode"] != System.DBNull.Value)
                    {
                        // Same rounding and overflow rules for CCCode as in the other loop.
                        obj.CCCode = System.Convert.ToInt32(dataRow["CCCode"]);
                    }
                    
                    if (dataRow["SubDepartmentID"] != null && dataRow["SubDepartmentID"] != System.DBNull.Value)
                    {
                        obj.SubDepartmentID = (System.Guid)dataRow["SubDepartmentID"];
                    }
                    
                    if (dataRow["SubDepartmentName"] != null && dataRow["SubDepartmentName"] != System.DBNull.Value)
                    {
                        obj.SubDepartmentName = System.Convert.ToString(dataRow["SubDepartmentName"]);
                    }
                    
                    if (dataRow["DepartmentID"] != null && dataRow["DepartmentID"] != System.DBNull.Value)
                    {
                        obj.DepartmentID = (System.Guid)dataRow["DepartmentID"];
                    }
                    
                    if (dataRow["DepartmentName"] != null && dataRow["DepartmentName"] != System.DBNull.Value)
                    {
                        obj.DepartmentName = System.Convert.ToString(dataRow["DepartmentName"]);
                    }
                    
                    if (dataRow["OrganizationID"] != null && dataRow["OrganizationID"] != System.DBNull.Value)
                    {
                        obj.OrganizationID = (System.Guid)dataRow["OrganizationID"];
                    }
                    
                    if (dataRow["ShortName"] != null && dataRow["ShortName"] != System.DBNull.Value)
                    {
                        obj.ShortName = System.Convert.ToString(dataRow["ShortName"]);
                    }
                    
                    // An exception in any earlier row leaves nothing returned, as in the other
                    // loop.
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
        public System.Collections.Generic.List<ElleDor.view_SystemMachine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Set by exactly one of the two branches below.
                DataTable dt;
                
                // A take of zero or less means no paging: the full result is read and skip is
                // ignored, so take 0 with skip 20 still returns every row. A positive take always
                // goes to the paged branch, even when skip is 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // Columns is pasted in as text and must name columns of A, for example
                    // A.MachineId, A.ComputerName, or * for all of them; condition follows the
                    // alias, as in GetListObject.
                    dt = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[view_SystemMachine] A {condition}", parameters);
                }
                else
                {
                    // Skip is passed before take, so take 10 with skip 20 asks GetDataRows for
                    // rows 21 to 30, the third page of ten; how that window is applied is up to
                    // the data context.
                    dt = this._dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_SystemMachine] A {condition}", skip, take, parameters);
                }
                
                // Mapping goes through the ToList extension rather than the loop used above, which
                // reads all 23 columns by name and so would throw on a partial columns list.
                return dt.ToList<view_SystemMachine>();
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
        public ElleDor.view_SystemMachine GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Same query shape as the conditional GetListObject. Every matching row is fetched
                // although only one is used, so condition should narrow the result, for example
                // WHERE A.MachineId = @Id.
                System.Data.DataTable dt = this._dataContext.GetData($"SELECT A.* FROM {schema}.[view_SystemMachine] A {condition}", parameters);
                // When no row matches the method returns null rather than an empty object, so
                // callers must check for null.
                if (dt.Rows.Count > 0)
                {
                    // Created only once at least one row is known to exist.
                    ElleDor.view_SystemMachine obj = new ElleDor.view_SystemMachine();
                    // The loop body runs at most once because of the break at its end. With
                    // several matches, which row is mapped depends on the database's row order
                    // unless condition includes an ORDER BY.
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
                            // Same culture rule for text dates as in the list methods.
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
                        
                        if (dataRow["RememberUser"] != null && dataRow["RememberUser"] != System.DBNull.Value)
                        {
                            obj.RememberUser = System.Convert.ToString(dataRow["RememberUser"]);
                        }
                        
                        if (dataRow["IsRemember"] != null && dataRow["IsRemember"] != System.DBNull.Value)
                        {
                            obj.IsRemember = System.Convert.ToBoolean(dataRow["IsRemember"]);
                        }
                        
                        if (dataRow["CreateFullName"] != null && dataRow["CreateFullName"] != System.DBNull.Value)
                        {
                            obj.CreateFullName = System.Convert.ToString(dataRow["CreateFullName"]);
                        }
                        
                        if (dataRow["RequestFullName"] != null && dataRow["RequestFullName"] != System.DBNull.Value)
                        {
                            obj.RequestFullName = System.Convert.ToString(dataRow["RequestFullName"]);
                        }
                        
                        if (dataRow["ActiveDate"] != null && dataRow["ActiveDate"] != System.DBNull.Value)
                        {
                            obj.ActiveDate = System.Convert.ToDateTime(dataRow["ActiveDate"]);
                        }
                        
                        if (dataRow["EmployeeCode"] != null && dataRow["EmployeeCode"] != System.DBNull.Value)
                        {
                            obj.EmployeeCode = System.Convert.ToString(dataRow["EmployeeCode"]);
                        }
                        
                        if (dataRow["EmployeeName"] != null && dataRow["EmployeeName"] != System.DBNull.Value)
                        {
                            obj.EmployeeName = System.Convert.ToString(dataRow["EmployeeName"]);
                        }
                        
                        if (dataRow["CCCode"] != null && dataRow["CCCode"] != System.DBNull.Value)
                        {
                            // Same rounding and overflow rules for CCCode as in the list methods.
                            obj.CCCode = System.Convert.ToInt32(dataRow["CCCode"]);
                        }
                        
                        if (dataRow["SubDepartmentID"] != null && dataRow["SubDepartmentID"] != System.DBNull.Value)
                        {
                            obj.SubDepartmentID = (System.Guid)dataRow["SubDepartmentID"];
                        }
                        
                        if (dataRow["SubDepartmentName"] != null && dataRow["SubDepartmentName"] != System.DBNull.Value)
                        {
                            obj.SubDepartmentName = System.Convert.ToString(dataRow["SubDepartmentName"]);
                        }
                        
                        if (dataRow["DepartmentID"] != null && dataRow["DepartmentID"] != System.DBNull.Value)
                        {
                            obj.DepartmentID = (System.Guid)dataRow["DepartmentID"];
                        }
                        
                        if (dataRow["DepartmentName"] != null && dataRow["DepartmentName"] != System.DBNull.Value)
                        {
                            obj.DepartmentName = System.Convert.ToString(dataRow["DepartmentName"]);
                        }
                        
                        if (dataRow["OrganizationID"] != null && dataRow["OrganizationID"] != System.DBNull.Value)
                        {
                            obj.OrganizationID = (System.Guid)dataRow["OrganizationID"];
                        }
                        
                        if (dataRow["ShortName"] != null && dataRow["ShortName"] != System.DBNull.Value)
                        {
                            obj.ShortName = System.Convert.ToString(dataRow["ShortName"]);
                        }
                        
                        // Stops after the first row; any later matching rows are ignored.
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
        public ElleDor.view_SystemMachine GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Columns limits which fields are read, as in GetListObjectLimit, so the
                // hand-written mapping used by GetObject is not used here.
                System.Data.DataTable dt = this._dataContext.GetData($"SELECT {columns} FROM {schema}.[view_SystemMachine] A {condition}", parameters);
                // Returns null when nothing matches, the same as GetObject.
                if (dt.Rows.Count > 0)
                {
                    // ToObject receives the whole table; which row it maps is decided inside that
                    // extension.
                    return dt.ToObject<view_SystemMachine>();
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
