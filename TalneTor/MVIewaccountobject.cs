/*
 * Reads rows of the view_AccountObject database view, in a schema the caller names, through an
 * injected data context and returns them as raw DataTables, as lists of view_AccountObject, or as
 * a single view_AccountObject. Each query is built by joining the schema, the bracketed view name
 * and an optional caller-supplied condition string, and any parameters go to the context
 * unchanged. The full-row readers copy every column by hand and skip DBNull values. The Limit
 * variants let the caller pick the columns and leave mapping to the ToList and ToObject extension
 * calls. The only state is the context given at construction, and every exception is rethrown to
 * the caller as it was raised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Query class for the account view; it implements IVIewaccountobject so callers can depend on
    /// the interface rather than this concrete type.
    /// </summary>
    public class MVIewaccountobject : IVIewaccountobject
    {
        /// <summary>
        /// The one dependency: every method sends its SQL through this context, so all methods
        /// share whatever connection handling the context provides.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given and is not checked here, so a null context only surfaces
        /// when the first query runs.
        /// </summary>
        public MVIewaccountobject(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the view as an untyped DataTable, with no filtering or
        /// mapping.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" the text becomes "SELECT * FROM dbo.[view_AccountObject]". The
                // schema is inserted verbatim, so it must already be a valid schema name.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_AccountObject]");
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so query
                // failures reach the caller exactly as the context raised them.
                throw;
            }

        }
        /// <summary>
        /// Same as the one-argument overload, but appends a caller-built clause and passes
        /// parameters to the context for it.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No table alias is declared here, so the condition must use bare column names and
                // not "A.". A single space is added before the condition, so "WHERE Inactive = 0"
                // yields "... [view_AccountObject] WHERE Inactive = 0". A null condition
                // concatenates as empty, which leaves the query unfiltered.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_AccountObject] " + condition, parameters);
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Loads every row of the view and maps each one by hand into a view_AccountObject, keeping
        /// the rows in the order the DataTable returns them.
        /// </summary>
        public List<view_AccountObject> GetListObject(string schema)
        {
            try
            {
                // Uses the unfiltered "SELECT *" form, so every column read below is present in
                // the result.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_AccountObject]");
                // The list is created before the loop, so an empty view gives an empty list, not
                // null.
                List<view_AccountObject> lst = new List<view_AccountObject>();
                // One new object per row; the loop copies the columns in a fixed order but each
                // assignment is independent of the others.
                foreach (DataRow row in dt.Rows)
                {
                    view_AccountObject obj = new view_AccountObject();
                    // Reading a column name the result does not contain makes the DataRow indexer
                    // throw, so the view must expose every column named in this block. A DBNull
                    // value is skipped, which leaves the property at whatever a freshly
                    // constructed object holds.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        obj.Id = Convert.ToString(row["Id"]);
                    }
                    if (row["EmloyeeID"] != null && row["EmloyeeID"] != DBNull.Value)
                    {
                        // This is an unboxing cast, not a conversion. It succeeds only when the
                        // stored value is already a Guid, and a string holding a GUID would throw
                        // InvalidCastException.
                        obj.EmloyeeID = (Guid)row["EmloyeeID"];
                    }
                    if (row["AccountType"] != null && row["AccountType"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a decimal or double source to the nearest even
                        // integer, so 2.5 becomes 2 and 3.5 becomes 4. A value outside the Int32
                        // range throws OverflowException.
                        obj.AccountType = Convert.ToInt32(row["AccountType"]);
                    }
                    if (row["Code"] != null && row["Code"] != DBNull.Value)
                    {
                        obj.Code = Convert.ToString(row["Code"]);
                    }
                    if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                    {
                        obj.FullName = Convert.ToString(row["FullName"]);
                    }
                    if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                    {
                        obj.UserName = Convert.ToString(row["UserName"]);
                    }
                    if (row["PassWord"] != null && row["PassWord"] != DBNull.Value)
                    {
                        obj.PassWord = Convert.ToString(row["PassWord"]);
                    }
                    if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                    {
                        obj.Phone = Convert.ToString(row["Phone"]);
                    }
                    if (row["Email"] != null && row["Email"] != DBNull.Value)
                    {
                        obj.Email = Convert.ToString(row["Email"]);
                    }
                    if (row["AtCreatedDate"] != null && row["AtCreatedDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime through unchanged but parses a
                        // string using the current culture, so a text column would depend on
                        // machine settings.
                        obj.AtCreatedDate = Convert.ToDateTime(row["AtCreatedDate"]);
                    }
                    if (row["AtCreatedBy"] != null && row["AtCreatedBy"] != DBNull.Value)
                    {
                        obj.AtCreatedBy = Convert.ToString(row["AtCreatedBy"]);
                    }
                    if (row["AtLastModifiedDate"] != null && row["AtLastModifiedDate"] != DBNull.Value)
                    {
                        obj.AtLastModifiedDate = Convert.ToDateTime(row["AtLastModifiedDate"]);
                    }
                    if (row["AtLastModifiedBy"] != null && row["AtLastModifiedBy"] != DBNull.Value)
                    {
                        obj.AtLastModifiedBy = Convert.ToString(row["AtLastModifiedBy"]);
                    }
                    if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value)
                    {
                        obj.LastLogin = Convert.ToDateTime(row["LastLogin"]);
                    }
                    if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value)
                    {
                        obj.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        obj.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps any nonzero number to true and zero to false, and
                        // it accepts the strings "True" and "False" in any letter case.
                        obj.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["Balance"] != null && row["Balance"] != DBNull.Value)
                    {
                        // Balance goes through the same Int32 conversion, so a fractional balance
                        // such as 10.5 would be stored as 10 by round-to-even, while 11.5 would
                        // become 12.
                        obj.Balance = Convert.ToInt32(row["Balance"]);
                    }
                    if (row["RewardPoint"] != null && row["RewardPoint"] != DBNull.Value)
                    {
                        obj.RewardPoint = Convert.ToInt32(row["RewardPoint"]);
                    }
                    if (row["CreatedByFullName"] != null && row["CreatedByFullName"] != DBNull.Value)
                    {
                        obj.CreatedByFullName = Convert.ToString(row["CreatedByFullName"]);
                    }
                    if (row["LastModifiedByFullName"] != null && row["LastModifiedByFullName"] != DBNull.Value)
                    {
                        obj.LastModifiedByFullName = Convert.ToString(row["LastModifiedByFullName"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                    {
                        obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                        obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                        obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                        obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["FK_SubDepartmentID"] != null && row["FK_SubDepartmentID"] != DBNull.Value)
                    {
                        // The sub-department, department and organization identifiers use the same
                        // unboxing cast as EmloyeeID, so each column must hold a real Guid.
                        obj.FK_SubDepartmentID = (Guid)row["FK_SubDepartmentID"];
                    }
                    if (row["DepartmentShortCode"] != null && row["DepartmentShortCode"] != DBNull.Value)
                    {
                        obj.DepartmentShortCode = Convert.ToString(row["DepartmentShortCode"]);
                    }
                    if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
                    {
                        obj.DepartmentID = (Guid)row["DepartmentID"];
                    }
                    if (row["CompanyShortcode"] != null && row["CompanyShortcode"] != DBNull.Value)
                    {
                        obj.CompanyShortcode = Convert.ToString(row["CompanyShortcode"]);
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        obj.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                    {
                        obj.OrganizationID = (Guid)row["OrganizationID"];
                    }
                    if (row["PasswordCap2"] != null && row["PasswordCap2"] != DBNull.Value)
                    {
                        obj.PasswordCap2 = Convert.ToString(row["PasswordCap2"]);
                    }
                    if (row["TeamName"] != null && row["TeamName"] != DBNull.Value)
                    {
                        obj.TeamName = Convert.ToString(row["TeamName"]);
                    }
                    if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                    {
                        obj.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                    {
                        // BranchId and MarketingGroupFilter are read as Int32 through Convert,
                        // unlike the Guid columns, so any numeric source type that fits in Int32
                        // is accepted.
                        obj.BranchId = Convert.ToInt32(row["BranchId"]);
                    }
                    if (row["MarketingGroupFilter"] != null && row["MarketingGroupFilter"] != DBNull.Value)
                    {
                        obj.MarketingGroupFilter = Convert.ToInt32(row["MarketingGroupFilter"]);
                    }
                    // Each object is added only after all columns are copied, so a conversion
                    // exception on any column stops the whole call and no partial list is
                    // returned.
                    lst.Add(obj);
                }
                return lst;
            }
            catch
            {
                // The catch block rethrows unchanged; casting and conversion errors from the
                // mapping above come out here the same way as database errors.
                throw;
            }

        }
        /// <summary>
        /// Filtered version of the full-row mapper. The query aliases the view as A, so the
        /// condition may refer to columns as A.Column.
        /// </summary>
        public List<view_AccountObject> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // "A.*" keeps every view column in the result even if the condition adds joins,
                // which the hand mapping below needs. With condition "WHERE A.Inactive = 0" the
                // text becomes "SELECT A.* FROM dbo.[view_AccountObject] A WHERE A.Inactive = 0".
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_AccountObject] A " + condition, parameters);
                List<view_AccountObject> lst = new List<view_AccountObject>();
                foreach (DataRow row in dt.Rows)
                {
                    view_AccountObject obj = new view_AccountObject();
                    // The mapping block repeats the unfiltered overload column for column, so a
                    // column added to or renamed in the view has to be changed in all three
                    // mapping blocks of this class.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                    {
                        obj.Id = Convert.ToString(row["Id"]);
                    }
                    if (row["EmloyeeID"] != null && row["EmloyeeID"] != DBNull.Value)
                    {
                        obj.EmloyeeID = (Guid)row["EmloyeeID"];
                    }
                    if (row["AccountType"] != null && row["AccountType"] != DBNull.Value)
                    {
                        obj.AccountType = Convert.ToInt32(row["AccountType"]);
                    }
                    if (row["Code"] != null && row["Code"] != DBNull.Value)
                    {
                        obj.Code = Convert.ToString(row["Code"]);
                    }
                    if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                    {
                        obj.FullName = Convert.ToString(row["FullName"]);
                    }
                    if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                    {
                        obj.UserName = Convert.ToString(row["UserName"]);
                    }
                    if (row["PassWord"] != null && row["PassWord"] != DBNull.Value)
                    {
                        obj.PassWord = Convert.ToString(row["PassWord"]);
                    }
                    if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                    {
                        obj.Phone = Convert.ToString(row["Phone"]);
                    }
                    if (row["Email"] != null && row["Email"] != DBNull.Value)
                    {
                        obj.Email = Convert.ToString(row["Email"]);
                    }
                    if (row["AtCreatedDate"] != null && row["AtCreatedDate"] != DBNull.Value)
                    {
                        obj.AtCreatedDate = Convert.ToDateTime(row["AtCreatedDate"]);
                    }
                    if (row["AtCreatedBy"] != null && row["AtCreatedBy"] != DBNull.Value)
                    {
                        obj.AtCreatedBy = Convert.ToString(row["AtCreatedBy"]);
                    }
                    if (row["AtLastModifiedDate"] != null && row["AtLastModifiedDate"] != DBNull.Value)
                    {
                        obj.AtLastModifiedDate = Convert.ToDateTime(row["AtLastModifiedDate"]);
                    }
                    if (row["AtLastModifiedBy"] != null && row["AtLastModifiedBy"] != DBNull.Value)
                    {
                        obj.AtLastModifiedBy = Convert.ToString(row["AtLastModifiedBy"]);
                    }
                    if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value)
                    {
                        obj.LastLogin = Convert.ToDateTime(row["LastLogin"]);
                    }
                    if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value)
                    {
                        obj.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        obj.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        obj.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["Balance"] != null && row["Balance"] != DBNull.Value)
                    {
                        obj.Balance = Convert.ToInt32(row["Balance"]);
                    }
                    if (row["RewardPoint"] != null && row["RewardPoint"] != DBNull.Value)
                    {
                        obj.RewardPoint = Convert.ToInt32(row["RewardPoint"]);
                    }
                    if (row["CreatedByFullName"] != null && row["CreatedByFullName"] != DBNull.Value)
                    {
                        obj.CreatedByFullName = Convert.ToString(row["CreatedByFullName"]);
                    }
                    if (row["LastModifiedByFullName"] != null && row["LastModifiedByFullName"] != DBNull.Value)
                    {
                        obj.LastModifiedByFullName = Convert.ToString(row["LastModifiedByFullName"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                    {
                        obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                        obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                        obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                        obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["FK_SubDepartmentID"] != null && row["FK_SubDepartmentID"] != DBNull.Value)
                    {
                        obj.FK_SubDepartmentID = (Guid)row["FK_SubDepartmentID"];
                    }
                    if (row["DepartmentShortCode"] != null && row["DepartmentShortCode"] != DBNull.Value)
                    {
                        obj.DepartmentShortCode = Convert.ToString(row["DepartmentShortCode"]);
                    }
                    if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
                    {
                        obj.DepartmentID = (Guid)row["DepartmentID"];
                    }
                    if (row["CompanyShortcode"] != null && row["CompanyShortcode"] != DBNull.Value)
                    {
                        obj.CompanyShortcode = Convert.ToString(row["CompanyShortcode"]);
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        obj.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                    {
                        obj.OrganizationID = (Guid)row["OrganizationID"];
                    }
                    if (row["PasswordCap2"] != null && row["PasswordCap2"] != DBNull.Value)
                    {
                        obj.PasswordCap2 = Convert.ToString(row["PasswordCap2"]);
                    }
                    if (row["TeamName"] != null && row["TeamName"] != DBNull.Value)
                    {
                        obj.TeamName = Convert.ToString(row["TeamName"]);
                    }
                    if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                    {
                        obj.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                    {
                        obj.BranchId = Convert.ToInt32(row["BranchId"]);
                    }
                    if (row["MarketingGroupFilter"] != null && row["MarketingGroupFilter"] != DBNull.Value)
                    {
                        obj.MarketingGroupFilter = Convert.ToInt32(row["MarketingGroupFilter"]);
                    }
                    // As in the unfiltered overload, a condition that matches nothing yields an
                    // empty list.
                    lst.Add(obj);
                }
                return lst;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Returns a caller-chosen column list, optionally as a page of rows, and relies on the
        /// ToList extension to map the columns into objects. The view is aliased A, so both columns
        /// and condition may use "A." prefixes.
        /// </summary>
        public List<view_AccountObject> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // This empty table is always replaced by one of the two queries below; it only
                // gives dt a value before the branch.
                DataTable dt = new DataTable();
                // Paging is used only when take is positive. A nonzero skip with take of zero or
                // less falls through to the full query, so skip alone never limits the result.
                if (take > 0 && (take > 0 || skip != 0))
                {
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order. For take = 20 and skip = 40 the context is asked for 20
                    // rows starting after the first 40, as the context defines that window.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_AccountObject] A " + condition, skip, take, parameters);
                }
                else
                {
                    // Without paging the whole filtered result comes back; the columns string is
                    // inserted verbatim, so "*" or "A.*" selects everything.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_AccountObject] A " + condition, parameters);
                }

                // Mapping is delegated to the ToList extension, so which properties are filled
                // depends on the columns the caller selected, not on the fixed list used by the
                // hand-mapped methods.
                return dt.ToList<view_AccountObject>();
            }
            catch
            {
                // Errors from either query path or from ToList reach the caller unchanged.
                throw;
            }

        }
        // Objects
        public view_AccountObject GetObject(string schema, string condition, params object[] parameters)
        {
            // Returns the first row that matches the condition as a hand-mapped object, or null
            // when nothing matches; the condition can use the A alias and may need an ORDER BY to
            // decide which row comes first.
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_AccountObject] A " + condition, parameters);
                // The row count is checked before any object is created, so an empty result ends
                // in the null return below rather than in an empty object.
                if (dt.Rows.Count > 0)
                {
                    // A single object is created outside the loop, because the loop only ever runs
                    // its body once.
                    view_AccountObject obj = new view_AccountObject();
                    // The loop gives access to the first DataRow; together with the break at its
                    // end it reads just dt.Rows[0].
                    foreach (DataRow row in dt.Rows)
                    {
                        // Same null and DBNull guarding as the list mappers. Every column must
                        // exist in the result, so "A.*" in the query is required here.
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                        {
                            obj.Id = Convert.ToString(row["Id"]);
                        }
                        if (row["EmloyeeID"] != null && row["EmloyeeID"] != DBNull.Value)
                        {
                            obj.EmloyeeID = (Guid)row["EmloyeeID"];
                        }
                        if (row["AccountType"] != null && row["AccountType"] != DBNull.Value)
                        {
                            obj.AccountType = Convert.ToInt32(row["AccountType"]);
                        }
                        if (row["Code"] != null && row["Code"] != DBNull.Value)
                        {
                            obj.Code = Convert.ToString(row["Code"]);
                        }
                        if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                        {
                            obj.FullName = Convert.ToString(row["FullName"]);
                        }
                        if (row["UserName"] != null && row["UserName"] != DBNull.Value)
                        {
                            obj.UserName = Convert.ToString(row["UserName"]);
                        }
                        if (row["PassWord"] != null && row["PassWord"] != DBNull.Value)
                        {
                            obj.PassWord = Convert.ToString(row["PassWord"]);
                        }
                        if (row["Phone"] != null && row["Phone"] != DBNull.Value)
                        {
                            obj.Phone = Convert.ToString(row["Phone"]);
                        }
                        if (row["Email"] != null && row["Email"] != DBNull.Value)
                        {
                            obj.Email = Convert.ToString(row["Email"]);
                        }
                        if (row["AtCreatedDate"] != null && row["AtCreatedDate"] != DBNull.Value)
                        {
                            obj.AtCreatedDate = Convert.ToDateTime(row["AtCreatedDate"]);
                        }
                        if (row["AtCreatedBy"] != null && row["AtCreatedBy"] != DBNull.Value)
                        {
                            obj.AtCreatedBy = Convert.ToString(row["AtCreatedBy"]);
                        }
                        if (row["AtLastModifiedDate"] != null && row["AtLastModifiedDate"] != DBNull.Value)
                        {
                            obj.AtLastModifiedDate = Convert.ToDateTime(row["AtLastModifiedDate"]);
                        }
                        if (row["AtLastModifiedBy"] != null && row["AtLastModifiedBy"] != DBNull.Value)
                        {
                            obj.AtLastModifiedBy = Convert.ToString(row["AtLastModifiedBy"]);
                        }
                        if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value)
                        {
                            obj.LastLogin = Convert.ToDateTime(row["LastLogin"]);
                        }
                        if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value)
                        {
                            obj.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
                        }
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            obj.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            obj.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["Balance"] != null && row["Balance"] != DBNull.Value)
                        {
                            obj.Balance = Convert.ToInt32(row["Balance"]);
                        }
                        if (row["RewardPoint"] != null && row["RewardPoint"] != DBNull.Value)
                        {
                            obj.RewardPoint = Convert.ToInt32(row["RewardPoint"]);
                        }
                        if (row["CreatedByFullName"] != null && row["CreatedByFullName"] != DBNull.Value)
                        {
                            obj.CreatedByFullName = Convert.ToString(row["CreatedByFullName"]);
                        }
                        if (row["LastModifiedByFullName"] != null && row["LastModifiedByFullName"] != DBNull.Value)
                        {
                            obj.LastModifiedByFullName = Convert.ToString(row["LastModifiedByFullName"]);
                        }
                        if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                        {
                            obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                        }
                        if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                        {
                            obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                        }
                        if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                        {
                            obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                        }
                        if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                        {
                            obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
                        }
                        if (row["FK_SubDepartmentID"] != null && row["FK_SubDepartmentID"] != DBNull.Value)
                        {
                            obj.FK_SubDepartmentID = (Guid)row["FK_SubDepartmentID"];
                        }
                        if (row["DepartmentShortCode"] != null && row["DepartmentShortCode"] != DBNull.Value)
                        {
                            obj.DepartmentShortCode = Convert.ToString(row["DepartmentShortCode"]);
                        }
                        if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
                        {
                            obj.DepartmentID = (Guid)row["DepartmentID"];
                        }
                        if (row["CompanyShortcode"] != null && row["CompanyShortcode"] != DBNull.Value)
                        {
                            obj.CompanyShortcode = Convert.ToString(row["CompanyShortcode"]);
                        }
                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                        {
                            obj.ShortName = Convert.ToString(row["ShortName"]);
                        }
                        if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                        {
                            obj.OrganizationID = (Guid)row["OrganizationID"];
                        }
                        if (row["PasswordCap2"] != null && row["PasswordCap2"] != DBNull.Value)
                        {
                            obj.PasswordCap2 = Convert.ToString(row["PasswordCap2"]);
                        }
                        if (row["TeamName"] != null && row["TeamName"] != DBNull.Value)
                        {
                            obj.TeamName = Convert.ToString(row["TeamName"]);
                        }
                        if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                        {
                            obj.BranchName = Convert.ToString(row["BranchName"]);
                        }
                        if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                        {
                            obj.BranchId = Convert.ToInt32(row["BranchId"]);
                        }
                        if (row["MarketingGroupFilter"] != null && row["MarketingGroupFilter"] != DBNull.Value)
                        {
                            obj.MarketingGroupFilter = Convert.ToInt32(row["MarketingGroupFilter"]);
                        }
                        // Leaving after the first row means any further matching rows are ignored
                        // and do not overwrite the properties already set.
                        break;
                    }
                    // The object returned here is filled from the first row only, so its
                    // properties reflect that row's non-null columns.
                    return obj;
                }
                // Null is returned only for an empty result; callers must check for it before use.
                return null;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Single-object form of GetListObjectLimit: the caller chooses the columns, and mapping is
        /// left to the ToObject extension, with no paging.
        /// </summary>
        public view_AccountObject GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
        {
            try
            {
                // Columns and condition are inserted verbatim around the A alias, so "A.Id,
                // A.UserName" with "WHERE A.Code = ..." style conditions line up with that alias.
                DataTable dt = _dataContext.GetData("SELECT "+columns+" FROM " + schema + ".[view_AccountObject] A " + condition, parameters);
                // An empty result returns null, the same contract as GetObject, so ToObject is
                // never called on an empty table.
                if (dt.Rows.Count > 0)
                {
                    // ToObject receives the whole table, so how multiple matching rows are handled
                    // depends on that extension rather than on this method.
                    return dt.ToObject<view_AccountObject>();
                }
                return null;
            }
            catch
            {
                // As elsewhere in the class, the exception is rethrown with its original stack
                // trace.
                throw;
            }

        }
    }
}
