/*
 * Reads rows of the view_EMEmailEmployee view in a caller-named schema through the injected
 * IDataContext. Results come back as raw DataTables, as lists of view_EMEmailEmployee, or as one
 * such object. Every query is built the same way: the schema text goes in front of the bracketed
 * view name, and a caller-supplied tail such as a WHERE clause goes after it. The parameters array
 * is handed to the data context unchanged. GetListObject and GetObject copy each column into a
 * property by hand, while the Limit methods let the caller pick the columns and leave mapping to
 * the ToList and ToObject extensions. The only state is the data context stored at construction.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewememailemployee over a single database view. Each public method runs exactly
    /// one query through _dataContext and keeps no state between calls.
    /// </summary>
    public class MVIewememailemployee : IVIewememailemployee
    {


        /// <summary>
        /// Set once in the constructor and read by every query method. Nothing in this class
        /// reassigns it, so every query goes through the same context.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the given context as is. A null argument is not checked here and would only
        /// appear as a NullReferenceException on the first query.
        /// </summary>
        public MVIewememailemployee(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and every column of the view. The schema string is pasted directly
        /// before the bracketed view name, so for schema dbo the text becomes SELECT * FROM
        /// dbo.[view_EMEmailEmployee].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {

            try
            {
                return  _dataContext.GetData("SELECT * FROM " + schema + ".[view_EMEmailEmployee]");
            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the data context's own error unchanged; the same holds for every
                // catch block below.
                throw;
            }
        }

        /// <summary>
        /// Runs the same query as the schema-only overload, with condition appended after a single
        /// space. The view has no alias here, so the condition must name columns without an A.
        /// prefix, unlike the other methods that take a condition.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {

            try
            {
                // With schema dbo and condition WHERE Inactive = 0, the text becomes SELECT * FROM
                // dbo.[view_EMEmailEmployee] WHERE Inactive = 0. The parameters array is passed to
                // GetData untouched, and GetData decides how it binds to the query.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_EMEmailEmployee] " + condition, parameters);
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Loads the whole view and maps each row by hand to a new view_EMEmailEmployee, with one
        /// if-block per column. An empty view yields an empty list, not null.
        /// </summary>
        public List<view_EMEmailEmployee> GetListObject(string schema)
        {
            try
            {
                var dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_EMEmailEmployee]");
                var lst = new List<view_EMEmailEmployee>();
                // Rows are added in the order the DataTable holds them. The query has no ORDER BY,
                // so that order is whatever the database returns.
                foreach (DataRow r in dataTable.Rows)
                {
                    var obj = new view_EMEmailEmployee();
                    // Each block skips DBNull.Value, the marker for a database NULL, so a NULL
                    // column leaves the property at the value a new object starts with. The
                    // DataRow indexer throws ArgumentException if the result has no column of this
                    // name, and that failure ends the whole call.
                    if (r["Id"] != null && r["Id"] != DBNull.Value)
                        obj.Id = (Guid)r["Id"];
                    // Convert.ToString turns a non-string value into text, so this property is
                    // filled whatever the column's SQL type is.
                    if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                        obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                    // Guid columns use a direct unboxing cast. It succeeds only when the value is
                    // already a Guid, as read from a uniqueidentifier column, and throws
                    // InvalidCastException otherwise, whereas the Convert calls accept a wider
                    // range of types.
                    if (r["FK_ServerMail"] != null && r["FK_ServerMail"] != DBNull.Value)
                        obj.FK_ServerMail = (Guid)r["FK_ServerMail"];
                    if (r["Email"] != null && r["Email"] != DBNull.Value)
                        obj.Email = Convert.ToString(r["Email"]);
                    if (r["Password"] != null && r["Password"] != DBNull.Value)
                        obj.Password = Convert.ToString(r["Password"]);
                    // Convert.ToBoolean accepts a bool as read from a bit column and also numeric
                    // values, where any non-zero number becomes true.
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        obj.CreateUser = Convert.ToString(r["CreateUser"]);
                    // Convert.ToDateTime returns a DateTime value unchanged; a string value would
                    // be parsed using the current culture.
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                        obj.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                        obj.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    if (r["CRFullName"] != null && r["CRFullName"] != DBNull.Value)
                        obj.CRFullName = Convert.ToString(r["CRFullName"]);
                    if (r["MDFullName"] != null && r["MDFullName"] != DBNull.Value)
                        obj.MDFullName = Convert.ToString(r["MDFullName"]);
                    if (r["ServerMailName"] != null && r["ServerMailName"] != DBNull.Value)
                        obj.ServerMailName = Convert.ToString(r["ServerMailName"]);
                    if (r["SmtpUrl"] != null && r["SmtpUrl"] != DBNull.Value)
                        obj.SmtpUrl = Convert.ToString(r["SmtpUrl"]);
                    // Convert.ToInt32 accepts other integer types but throws OverflowException for
                    // a value outside the Int32 range. It rounds fractional values to the nearest
                    // integer, taking the even one on a tie, so 2.5 becomes 2.
                    if (r["SmtpPort"] != null && r["SmtpPort"] != DBNull.Value)
                        obj.SmtpPort = Convert.ToInt32(r["SmtpPort"]);
                    if (r["SmtpSSL"] != null && r["SmtpSSL"] != DBNull.Value)
                        obj.SmtpSSL = Convert.ToBoolean(r["SmtpSSL"]);
                    if (r["PopUrl"] != null && r["PopUrl"] != DBNull.Value)
                        obj.PopUrl = Convert.ToString(r["PopUrl"]);
                    if (r["PopPort"] != null && r["PopPort"] != DBNull.Value)
                        obj.PopPort = Convert.ToInt32(r["PopPort"]);
                    if (r["PopSSL"] != null && r["PopSSL"] != DBNull.Value)
                        obj.PopSSL = Convert.ToBoolean(r["PopSSL"]);
                    if (r["ImapUrl"] != null && r["ImapUrl"] != DBNull.Value)
                        obj.ImapUrl = Convert.ToString(r["ImapUrl"]);
                    if (r["ImapPort"] != null && r["ImapPort"] != DBNull.Value)
                        obj.ImapPort = Convert.ToInt32(r["ImapPort"]);
                    if (r["ImapSSL"] != null && r["ImapSSL"] != DBNull.Value)
                        obj.ImapSSL = Convert.ToBoolean(r["ImapSSL"]);
                    if (r["FullName"] != null && r["FullName"] != DBNull.Value)
                        obj.FullName = Convert.ToString(r["FullName"]);
                    if (r["Code"] != null && r["Code"] != DBNull.Value)
                        obj.Code = Convert.ToString(r["Code"]);
                    if (r["UserName"] != null && r["UserName"] != DBNull.Value)
                        obj.UserName = Convert.ToString(r["UserName"]);
                    if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
                        obj.ShortCode = Convert.ToString(r["ShortCode"]);
                    if (r["EmployeeCode"] != null && r["EmployeeCode"] != DBNull.Value)
                        obj.EmployeeCode = Convert.ToString(r["EmployeeCode"]);
                    if (r["FK_EmployeeTypeID"] != null && r["FK_EmployeeTypeID"] != DBNull.Value)
                        obj.FK_EmployeeTypeID = (Guid)r["FK_EmployeeTypeID"];
                    if (r["SubDepartmentName"] != null && r["SubDepartmentName"] != DBNull.Value)
                        obj.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                        obj.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    if (r["ShortName"] != null && r["ShortName"] != DBNull.Value)
                        obj.ShortName = Convert.ToString(r["ShortName"]);
                    if (r["OrganizationID"] != null && r["OrganizationID"] != DBNull.Value)
                        obj.OrganizationID = (Guid)r["OrganizationID"];
                    if (r["AutoCheckType"] != null && r["AutoCheckType"] != DBNull.Value)
                        obj.AutoCheckType = Convert.ToInt32(r["AutoCheckType"]);
                    if (r["SentFolder"] != null && r["SentFolder"] != DBNull.Value)
                        obj.SentFolder = Convert.ToString(r["SentFolder"]);
                    if (r["InboxFolder"] != null && r["InboxFolder"] != DBNull.Value)
                        obj.InboxFolder = Convert.ToString(r["InboxFolder"]);
                    if (r["LastCheck"] != null && r["LastCheck"] != DBNull.Value)
                        obj.LastCheck = Convert.ToDateTime(r["LastCheck"]);
                    if (r["DepartmentID"] != null && r["DepartmentID"] != DBNull.Value)
                        obj.DepartmentID = (Guid)r["DepartmentID"];
                    if (r["SubDepartmentID"] != null && r["SubDepartmentID"] != DBNull.Value)
                        obj.SubDepartmentID = (Guid)r["SubDepartmentID"];
                    if (r["BranchId"] != null && r["BranchId"] != DBNull.Value)
                        obj.BranchId = Convert.ToInt32(r["BranchId"]);
                    if (r["BranchName"] != null && r["BranchName"] != DBNull.Value)
                        obj.BranchName = Convert.ToString(r["BranchName"]);
                    if (r["EmployeeID"] != null && r["EmployeeID"] != DBNull.Value)
                        obj.EmployeeID = (Guid)r["EmployeeID"];
                    // The object is added only after every column has been read, so an exception
                    // on any column aborts the whole list and no partial list is returned.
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
        /// Uses the same mapping as the schema-only GetListObject, but the view is aliased A and
        /// only A.* is selected. The condition can therefore refer to A's columns, and any extra
        /// tables it joins add no columns to the result, since the mapping below reads only the
        /// view's columns.
        /// </summary>
        public List<view_EMEmailEmployee> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With schema dbo and condition WHERE A.Inactive = 0, the text becomes SELECT A.*
                // FROM dbo.[view_EMEmailEmployee] A WHERE A.Inactive = 0.
                var dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_EMEmailEmployee] A " + condition, parameters);
                var lst = new List<view_EMEmailEmployee>();
                // A condition that matches nothing leaves Rows empty, and the method returns an
                // empty list.
                foreach (DataRow r in dataTable.Rows)
                {
                    var obj = new view_EMEmailEmployee();
                    if (r["Id"] != null && r["Id"] != DBNull.Value)
                        obj.Id = (Guid)r["Id"];
                    if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                        obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                    if (r["FK_ServerMail"] != null && r["FK_ServerMail"] != DBNull.Value)
                        obj.FK_ServerMail = (Guid)r["FK_ServerMail"];
                    if (r["Email"] != null && r["Email"] != DBNull.Value)
                        obj.Email = Convert.ToString(r["Email"]);
                    if (r["Password"] != null && r["Password"] != DBNull.Value)
                        obj.Password = Convert.ToString(r["Password"]);
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        obj.CreateUser = Convert.ToString(r["CreateUser"]);
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                        obj.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                        obj.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    if (r["CRFullName"] != null && r["CRFullName"] != DBNull.Value)
                        obj.CRFullName = Convert.ToString(r["CRFullName"]);
                    if (r["MDFullName"] != null && r["MDFullName"] != DBNull.Value)
                        obj.MDFullName = Convert.ToString(r["MDFullName"]);
                    if (r["ServerMailName"] != null && r["ServerMailName"] != DBNull.Value)
                        obj.ServerMailName = Convert.ToString(r["ServerMailName"]);
                    if (r["SmtpUrl"] != null && r["SmtpUrl"] != DBNull.Value)
                        obj.SmtpUrl = Convert.ToString(r["SmtpUrl"]);
                    if (r["SmtpPort"] != null && r["SmtpPort"] != DBNull.Value)
                        obj.SmtpPort = Convert.ToInt32(r["SmtpPort"]);
                    if (r["SmtpSSL"] != null && r["SmtpSSL"] != DBNull.Value)
                        obj.SmtpSSL = Convert.ToBoolean(r["SmtpSSL"]);
                    if (r["PopUrl"] != null && r["PopUrl"] != DBNull.Value)
                        obj.PopUrl = Convert.ToString(r["PopUrl"]);
                    if (r["PopPort"] != null && r["PopPort"] != DBNull.Value)
                        obj.PopPort = Convert.ToInt32(r["PopPort"]);
                    if (r["PopSSL"] != null && r["PopSSL"] != DBNull.Value)
                        obj.PopSSL = Convert.ToBoolean(r["PopSSL"]);
                    if (r["ImapUrl"] != null && r["ImapUrl"] != DBNull.Value)
                        obj.ImapUrl = Convert.ToString(r["ImapUrl"]);
                    if (r["ImapPort"] != null && r["ImapPort"] != DBNull.Value)
                        obj.ImapPort = Convert.ToInt32(r["ImapPort"]);
                    if (r["ImapSSL"] != null && r["ImapSSL"] != DBNull.Value)
                        obj.ImapSSL = Convert.ToBoolean(r["ImapSSL"]);
                    if (r["FullName"] != null && r["FullName"] != DBNull.Value)
                        obj.FullName = Convert.ToString(r["FullName"]);
                    if (r["Code"] != null && r["Code"] != DBNull.Value)
                        obj.Code = Convert.ToString(r["Code"]);
                    if (r["UserName"] != null && r["UserName"] != DBNull.Value)
                        obj.UserName = Convert.ToString(r["UserName"]);
                    if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
                        obj.ShortCode = Convert.ToString(r["ShortCode"]);
                    if (r["EmployeeCode"] != null && r["EmployeeCode"] != DBNull.Value)
                        obj.EmployeeCode = Convert.ToString(r["EmployeeCode"]);
                    if (r["FK_EmployeeTypeID"] != null && r["FK_EmployeeTypeID"] != DBNull.Value)
                        obj.FK_EmployeeTypeID = (Guid)r["FK_EmployeeTypeID"];
                    if (r["SubDepartmentName"] != null && r["SubDepartmentName"] != DBNull.Value)
                        obj.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                        obj.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    if (r["ShortName"] != null && r["ShortName"] != DBNull.Value)
                        obj.ShortName = Convert.ToString(r["ShortName"]);
                    if (r["OrganizationID"] != null && r["OrganizationID"] != DBNull.Value)
                        obj.OrganizationID = (Guid)r["OrganizationID"];
                    if (r["AutoCheckType"] != null && r["AutoCheckType"] != DBNull.Value)
                        obj.AutoCheckType = Convert.ToInt32(r["AutoCheckType"]);
                    if (r["SentFolder"] != null && r["SentFolder"] != DBNull.Value)
                        obj.SentFolder = Convert.ToString(r["SentFolder"]);
                    if (r["InboxFolder"] != null && r["InboxFolder"] != DBNull.Value)
                        obj.InboxFolder = Convert.ToString(r["InboxFolder"]);
                    if (r["LastCheck"] != null && r["LastCheck"] != DBNull.Value)
                        obj.LastCheck = Convert.ToDateTime(r["LastCheck"]);
                    if (r["DepartmentID"] != null && r["DepartmentID"] != DBNull.Value)
                        obj.DepartmentID = (Guid)r["DepartmentID"];
                    if (r["SubDepartmentID"] != null && r["SubDepartmentID"] != DBNull.Value)
                        obj.SubDepartmentID = (Guid)r["SubDepartmentID"];
                    if (r["BranchId"] != null && r["BranchId"] != DBNull.Value)
                        obj.BranchId = Convert.ToInt32(r["BranchId"]);
                    if (r["BranchName"] != null && r["BranchName"] != DBNull.Value)
                        obj.BranchName = Convert.ToString(r["BranchName"]);
                    if (r["EmployeeID"] != null && r["EmployeeID"] != DBNull.Value)
                        obj.EmployeeID = (Guid)r["EmployeeID"];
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
        /// Reads a caller-chosen column list with optional paging. The columns string is pasted
        /// between SELECT and FROM, for example A.Id, A.Email, and the view is aliased A so both
        /// the columns and the condition can use that prefix.
        /// </summary>
        public List<view_EMEmailEmployee> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                var dataTable = new DataTable();

                // Any take of zero or below reads every matching row and ignores skip. For
                // example, take 0 with skip 20 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_EMEmailEmployee] A " + condition, parameters);
                }
                else
                {
                    // A positive take hands paging to GetDataRows. Its argument order is skip then
                    // take, the reverse of this method's own parameters, so take 10 with skip 20
                    // is passed as 20, 10.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_EMEmailEmployee] A " + condition, skip, take, parameters);
                }

                // Mapping here is left to the ToList extension, not the per-column blocks used
                // elsewhere. That extension decides which properties are filled and what happens
                // to properties whose columns were not selected.
                return dataTable.ToList<view_EMEmailEmployee>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matching the condition as a view_EMEmailEmployee, or null if no
        /// row matches, so callers must check the result for null.
        /// </summary>
        public view_EMEmailEmployee GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_EMEmailEmployee] A " + condition, parameters);
                // Null is returned only when the query yields no rows; any positive count produces
                // an object.
                if (dataTable.Rows.Count > 0)
                {
                    var obj = new view_EMEmailEmployee();
                    foreach (DataRow r in dataTable.Rows)
                    {
                        // Only one object is filled, so every property comes from the first row
                        // alone, and columns that are NULL in that row keep their default values.
                        if (r["Id"] != null && r["Id"] != DBNull.Value)
                            obj.Id = (Guid)r["Id"];
                        if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                            obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                        if (r["FK_ServerMail"] != null && r["FK_ServerMail"] != DBNull.Value)
                            obj.FK_ServerMail = (Guid)r["FK_ServerMail"];
                        if (r["Email"] != null && r["Email"] != DBNull.Value)
                            obj.Email = Convert.ToString(r["Email"]);
                        if (r["Password"] != null && r["Password"] != DBNull.Value)
                            obj.Password = Convert.ToString(r["Password"]);
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                            obj.Inactive = Convert.ToBoolean(r["Inactive"]);
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                            obj.CreateUser = Convert.ToString(r["CreateUser"]);
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                            obj.ModifyUser = Convert.ToString(r["ModifyUser"]);
                        if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                            obj.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                        if (r["CRFullName"] != null && r["CRFullName"] != DBNull.Value)
                            obj.CRFullName = Convert.ToString(r["CRFullName"]);
                        if (r["MDFullName"] != null && r["MDFullName"] != DBNull.Value)
                            obj.MDFullName = Convert.ToString(r["MDFullName"]);
                        if (r["ServerMailName"] != null && r["ServerMailName"] != DBNull.Value)
                            obj.ServerMailName = Convert.ToString(r["ServerMailName"]);
                        if (r["SmtpUrl"] != null && r["SmtpUrl"] != DBNull.Value)
                            obj.SmtpUrl = Convert.ToString(r["SmtpUrl"]);
                        if (r["SmtpPort"] != null && r["SmtpPort"] != DBNull.Value)
                            obj.SmtpPort = Convert.ToInt32(r["SmtpPort"]);
                        if (r["SmtpSSL"] != null && r["SmtpSSL"] != DBNull.Value)
                            obj.SmtpSSL = Convert.ToBoolean(r["SmtpSSL"]);
                        if (r["PopUrl"] != null && r["PopUrl"] != DBNull.Value)
                            obj.PopUrl = Convert.ToString(r["PopUrl"]);
                        if (r["PopPort"] != null && r["PopPort"] != DBNull.Value)
                            obj.PopPort = Convert.ToInt32(r["PopPort"]);
                        if (r["PopSSL"] != null && r["PopSSL"] != DBNull.Value)
                            obj.PopSSL = Convert.ToBoolean(r["PopSSL"]);
                        if (r["ImapUrl"] != null && r["ImapUrl"] != DBNull.Value)
                            obj.ImapUrl = Convert.ToString(r["ImapUrl"]);
                        if (r["ImapPort"] != null && r["ImapPort"] != DBNull.Value)
                            obj.ImapPort = Convert.ToInt32(r["ImapPort"]);
                        if (r["ImapSSL"] != null && r["ImapSSL"] != DBNull.Value)
                            obj.ImapSSL = Convert.ToBoolean(r["ImapSSL"]);
                        if (r["FullName"] != null && r["FullName"] != DBNull.Value)
                            obj.FullName = Convert.ToString(r["FullName"]);
                        if (r["Code"] != null && r["Code"] != DBNull.Value)
                            obj.Code = Convert.ToString(r["Code"]);
                        if (r["UserName"] != null && r["UserName"] != DBNull.Value)
                            obj.UserName = Convert.ToString(r["UserName"]);
                        if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value)
                            obj.ShortCode = Convert.ToString(r["ShortCode"]);
                        if (r["EmployeeCode"] != null && r["EmployeeCode"] != DBNull.Value)
                            obj.EmployeeCode = Convert.ToString(r["EmployeeCode"]);
                        if (r["FK_EmployeeTypeID"] != null && r["FK_EmployeeTypeID"] != DBNull.Value)
                            obj.FK_EmployeeTypeID = (Guid)r["FK_EmployeeTypeID"];
                        if (r["SubDepartmentName"] != null && r["SubDepartmentName"] != DBNull.Value)
                            obj.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
                        if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                            obj.DepartmentName = Convert.ToString(r["DepartmentName"]);
                        if (r["ShortName"] != null && r["ShortName"] != DBNull.Value)
                            obj.ShortName = Convert.ToString(r["ShortName"]);
                        if (r["OrganizationID"] != null && r["OrganizationID"] != DBNull.Value)
                            obj.OrganizationID = (Guid)r["OrganizationID"];
                        if (r["AutoCheckType"] != null && r["AutoCheckType"] != DBNull.Value)
                            obj.AutoCheckType = Convert.ToInt32(r["AutoCheckType"]);
                        if (r["SentFolder"] != null && r["SentFolder"] != DBNull.Value)
                            obj.SentFolder = Convert.ToString(r["SentFolder"]);
                        if (r["InboxFolder"] != null && r["InboxFolder"] != DBNull.Value)
                            obj.InboxFolder = Convert.ToString(r["InboxFolder"]);
                        if (r["LastCheck"] != null && r["LastCheck"] != DBNull.Value)
                            obj.LastCheck = Convert.ToDateTime(r["LastCheck"]);
                        if (r["DepartmentID"] != null && r["DepartmentID"] != DBNull.Value)
                            obj.DepartmentID = (Guid)r["DepartmentID"];
                        if (r["SubDepartmentID"] != null && r["SubDepartmentID"] != DBNull.Value)
                            obj.SubDepartmentID = (Guid)r["SubDepartmentID"];
                        if (r["BranchId"] != null && r["BranchId"] != DBNull.Value)
                            obj.BranchId = Convert.ToInt32(r["BranchId"]);
                        if (r["BranchName"] != null && r["BranchName"] != DBNull.Value)
                            obj.BranchName = Convert.ToString(r["BranchName"]);
                        if (r["EmployeeID"] != null && r["EmployeeID"] != DBNull.Value)
                            obj.EmployeeID = (Guid)r["EmployeeID"];
                        // The break stops the loop after the first row. With several matches, only
                        // the first in result order is mapped and the rest are dropped.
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
        /// Works like GetObject but with a caller-chosen column list, and maps the row with
        /// ToObject. With schema dbo, columns A.Id and condition WHERE A.Inactive = 0, the text
        /// becomes SELECT A.Id FROM dbo.[view_EMEmailEmployee] A WHERE A.Inactive = 0.
        /// </summary>
        public view_EMEmailEmployee GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_EMEmailEmployee] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    // The row count is checked first, so an empty result returns null here and
                    // never reaches ToObject. When several rows match, ToObject decides which one
                    // it reads.
                    return dataTable.ToObject<view_EMEmailEmployee>();
                }
                // An empty result gives null, the same as in GetObject.
                return null;

            }
            catch
            {
                throw;
            }

        }

    }
}
