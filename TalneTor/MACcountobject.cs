/*
 * Reads and writes rows of the AccountObject table in a schema the caller names. Each SQL
 * statement is built by joining the schema text, the table name and any caller-supplied column
 * list or condition, then sent through the one IDataContext given to the constructor. Reads return
 * DataTables, AccountObject instances filled column by column with NULLs skipped, or, for the
 * column-limited methods, results of the ToList and ToObject extensions. Writes bind every column
 * as a named parameter and run the date fields through ConvertDateString first. The batch methods
 * loop over the single-row insert, update and delete, and every catch block rethrows unchanged.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
   /// <summary>
   /// Holds no state besides the data context, and the schema is chosen per call rather than per
   /// instance, so one instance can serve every schema.
   /// </summary>
   public class MACcountobject : IACcountobject
    {
        #region Defines
            /// <summary>
            /// Set only in the constructor and used by every method. A null context is not rejected
            /// here and only fails with a NullReferenceException on the first call.
            /// </summary>
            private IDataContext _dataContext;

            public MACcountobject(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            /// <summary>
            /// Returns all columns of all rows. The schema goes in as plain text before
            /// .[AccountObject], so schema "dbo" gives SELECT * FROM dbo.[AccountObject]; the
            /// schema part is not bracketed.
            /// </summary>
            public DataTable GetDataTable(string schema)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[AccountObject]");
                }
                catch
                {
                    // The bare throw rethrows the same exception with its original stack trace, so
                    // errors from GetData reach the caller as if no try block were here; the same
                    // holds for every catch in this class.
                    throw;
                }
            }
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[AccountObject] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            /// <summary>
            /// Loads the whole table and copies each row into a new AccountObject. An empty table
            /// yields an empty list, not null.
            /// </summary>
            public List<AccountObject> GetListObject(string schema)
            {
                try {
                    // SELECT * matters here because the mapping below reads every column by name,
                    // and the DataRow indexer throws ArgumentException for a column absent from
                    // the result.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[AccountObject]");
                    List<AccountObject> list = new List<AccountObject>();
                    foreach (DataRow row in dt.Rows)
                    {
                        AccountObject itemAccountObject = new AccountObject();
                        // Each column is copied only when it is neither null nor DBNull, so a NULL
                        // in the database leaves the property at the value a new AccountObject
                        // starts with.
                        if (row["Id"] != null && row["Id"] != DBNull.Value) itemAccountObject.Id = Convert.ToString(row["Id"]);
                        // EmloyeeID uses a direct cast instead of Convert, so the column must hold
                        // a Guid (a SQL uniqueidentifier); any other stored type throws
                        // InvalidCastException.
                        if (row["EmloyeeID"] != null && row["EmloyeeID"] != DBNull.Value) itemAccountObject.EmloyeeID = (Guid)row["EmloyeeID"];
                        if (row["AccountType"] != null && row["AccountType"] != DBNull.Value) itemAccountObject.AccountType = Convert.ToInt32(row["AccountType"]);
                        if (row["Code"] != null && row["Code"] != DBNull.Value) itemAccountObject.Code = Convert.ToString(row["Code"]);
                        if (row["FullName"] != null && row["FullName"] != DBNull.Value) itemAccountObject.FullName = Convert.ToString(row["FullName"]);
                        if (row["UserName"] != null && row["UserName"] != DBNull.Value) itemAccountObject.UserName = Convert.ToString(row["UserName"]);
                        // PassWord, like LastPassword and PasswordCap2 below, is copied as a plain
                        // string exactly as stored; this class does no processing on it.
                        if (row["PassWord"] != null && row["PassWord"] != DBNull.Value) itemAccountObject.PassWord = Convert.ToString(row["PassWord"]);
                        if (row["Phone"] != null && row["Phone"] != DBNull.Value) itemAccountObject.Phone = Convert.ToString(row["Phone"]);
                        if (row["Email"] != null && row["Email"] != DBNull.Value) itemAccountObject.Email = Convert.ToString(row["Email"]);
                        // Convert.ToDateTime passes a DateTime from a datetime column through, or
                        // parses a string column using the current culture.
                        if (row["AtCreatedDate"] != null && row["AtCreatedDate"] != DBNull.Value) itemAccountObject.AtCreatedDate = Convert.ToDateTime(row["AtCreatedDate"]);
                        if (row["AtCreatedBy"] != null && row["AtCreatedBy"] != DBNull.Value) itemAccountObject.AtCreatedBy = Convert.ToString(row["AtCreatedBy"]);
                        if (row["AtLastModifiedDate"] != null && row["AtLastModifiedDate"] != DBNull.Value) itemAccountObject.AtLastModifiedDate = Convert.ToDateTime(row["AtLastModifiedDate"]);
                        if (row["AtLastModifiedBy"] != null && row["AtLastModifiedBy"] != DBNull.Value) itemAccountObject.AtLastModifiedBy = Convert.ToString(row["AtLastModifiedBy"]);
                        if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value) itemAccountObject.LastLogin = Convert.ToDateTime(row["LastLogin"]);
                        if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value) itemAccountObject.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
                        if (row["Note"] != null && row["Note"] != DBNull.Value) itemAccountObject.Note = Convert.ToString(row["Note"]);
                        // Convert.ToBoolean passes a bit column's bool through, maps any nonzero
                        // number to true, and parses only the strings True or False, ignoring
                        // case.
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemAccountObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                        // Convert.ToInt32 rounds a decimal or floating column to the nearest
                        // integer, with halves going to the even one (2.5 becomes 2, 3.5 becomes
                        // 4). It throws OverflowException outside the Int32 range.
                        if (row["Balance"] != null && row["Balance"] != DBNull.Value) itemAccountObject.Balance = Convert.ToInt32(row["Balance"]);
                        if (row["RewardPoint"] != null && row["RewardPoint"] != DBNull.Value) itemAccountObject.RewardPoint = Convert.ToInt32(row["RewardPoint"]);
                        if (row["NotifyCode"] != null && row["NotifyCode"] != DBNull.Value) itemAccountObject.NotifyCode = Convert.ToString(row["NotifyCode"]);
                        if (row["SubNotifyCode"] != null && row["SubNotifyCode"] != DBNull.Value) itemAccountObject.SubNotifyCode = Convert.ToString(row["SubNotifyCode"]);
                        if (row["CompnayWorking"] != null && row["CompnayWorking"] != DBNull.Value) itemAccountObject.CompnayWorking = Convert.ToString(row["CompnayWorking"]);
                        if (row["HeadDepartment"] != null && row["HeadDepartment"] != DBNull.Value) itemAccountObject.HeadDepartment = Convert.ToString(row["HeadDepartment"]);
                        if (row["MeetingRoomGroup"] != null && row["MeetingRoomGroup"] != DBNull.Value) itemAccountObject.MeetingRoomGroup = Convert.ToString(row["MeetingRoomGroup"]);
                        if (row["LastChangePass"] != null && row["LastChangePass"] != DBNull.Value) itemAccountObject.LastChangePass = Convert.ToDateTime(row["LastChangePass"]);
                        if (row["LastPassword"] != null && row["LastPassword"] != DBNull.Value) itemAccountObject.LastPassword = Convert.ToString(row["LastPassword"]);
                        if (row["PasswordCap2"] != null && row["PasswordCap2"] != DBNull.Value) itemAccountObject.PasswordCap2 = Convert.ToString(row["PasswordCap2"]);
                        if (row["MarketingGroupFilter"] != null && row["MarketingGroupFilter"] != DBNull.Value) itemAccountObject.MarketingGroupFilter = Convert.ToInt32(row["MarketingGroupFilter"]);
                        if (row["MasterSource"] != null && row["MasterSource"] != DBNull.Value) itemAccountObject.MasterSource = Convert.ToInt32(row["MasterSource"]);
                        if (row["SalesTeam"] != null && row["SalesTeam"] != DBNull.Value) itemAccountObject.SalesTeam = Convert.ToString(row["SalesTeam"]);
                        if (row["CompanyGroup"] != null && row["CompanyGroup"] != DBNull.Value) itemAccountObject.CompanyGroup = Convert.ToString(row["CompanyGroup"]);
                        if (row["MasterSourceReport"] != null && row["MasterSourceReport"] != DBNull.Value) itemAccountObject.MasterSourceReport = Convert.ToString(row["MasterSourceReport"]);
                        if (row["SignatureImage"] != null && row["SignatureImage"] != DBNull.Value) itemAccountObject.SignatureImage = Convert.ToString(row["SignatureImage"]);
                        list.Add(itemAccountObject);
                    }
                    // The list keeps the row order GetData returned; nothing here sorts it.
                    return list;
                }
                catch {
                    throw;
                }
            }            
            public List<AccountObject> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[AccountObject] A " +  condition, parameters);
                    List<AccountObject> list = new List<AccountObject>();
                    foreach (DataRow row in dt.Rows)
                    {
                        AccountObject itemAccountObject = new AccountObject();
                        // Field for field this is the mapping from GetListObject(schema). A column
                        // added to the table must be added to every such block and to the insert
                        // and update statements.
                        if (row["Id"] != null && row["Id"] != DBNull.Value) itemAccountObject.Id = Convert.ToString(row["Id"]);
                        if (row["EmloyeeID"] != null && row["EmloyeeID"] != DBNull.Value) itemAccountObject.EmloyeeID = (Guid)row["EmloyeeID"];
                        if (row["AccountType"] != null && row["AccountType"] != DBNull.Value) itemAccountObject.AccountType = Convert.ToInt32(row["AccountType"]);
                        if (row["Code"] != null && row["Code"] != DBNull.Value) itemAccountObject.Code = Convert.ToString(row["Code"]);
                        if (row["FullName"] != null && row["FullName"] != DBNull.Value) itemAccountObject.FullName = Convert.ToString(row["FullName"]);
                        if (row["UserName"] != null && row["UserName"] != DBNull.Value) itemAccountObject.UserName = Convert.ToString(row["UserName"]);
                        if (row["PassWord"] != null && row["PassWord"] != DBNull.Value) itemAccountObject.PassWord = Convert.ToString(row["PassWord"]);
                        if (row["Phone"] != null && row["Phone"] != DBNull.Value) itemAccountObject.Phone = Convert.ToString(row["Phone"]);
                        if (row["Email"] != null && row["Email"] != DBNull.Value) itemAccountObject.Email = Convert.ToString(row["Email"]);
                        if (row["AtCreatedDate"] != null && row["AtCreatedDate"] != DBNull.Value) itemAccountObject.AtCreatedDate = Convert.ToDateTime(row["AtCreatedDate"]);
                        if (row["AtCreatedBy"] != null && row["AtCreatedBy"] != DBNull.Value) itemAccountObject.AtCreatedBy = Convert.ToString(row["AtCreatedBy"]);
                        if (row["AtLastModifiedDate"] != null && row["AtLastModifiedDate"] != DBNull.Value) itemAccountObject.AtLastModifiedDate = Convert.ToDateTime(row["AtLastModifiedDate"]);
                        if (row["AtLastModifiedBy"] != null && row["AtLastModifiedBy"] != DBNull.Value) itemAccountObject.AtLastModifiedBy = Convert.ToString(row["AtLastModifiedBy"]);
                        if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value) itemAccountObject.LastLogin = Convert.ToDateTime(row["LastLogin"]);
                        if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value) itemAccountObject.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
                        if (row["Note"] != null && row["Note"] != DBNull.Value) itemAccountObject.Note = Convert.ToString(row["Note"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemAccountObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["Balance"] != null && row["Balance"] != DBNull.Value) itemAccountObject.Balance = Convert.ToInt32(row["Balance"]);
                        if (row["RewardPoint"] != null && row["RewardPoint"] != DBNull.Value) itemAccountObject.RewardPoint = Convert.ToInt32(row["RewardPoint"]);
                        if (row["NotifyCode"] != null && row["NotifyCode"] != DBNull.Value) itemAccountObject.NotifyCode = Convert.ToString(row["NotifyCode"]);
                        if (row["SubNotifyCode"] != null && row["SubNotifyCode"] != DBNull.Value) itemAccountObject.SubNotifyCode = Convert.ToString(row["SubNotifyCode"]);
                        if (row["CompnayWorking"] != null && row["CompnayWorking"] != DBNull.Value) itemAccountObject.CompnayWorking = Convert.ToString(row["CompnayWorking"]);
                        if (row["HeadDepartment"] != null && row["HeadDepartment"] != DBNull.Value) itemAccountObject.HeadDepartment = Convert.ToString(row["HeadDepartment"]);
                        if (row["MeetingRoomGroup"] != null && row["MeetingRoomGroup"] != DBNull.Value) itemAccountObject.MeetingRoomGroup = Convert.ToString(row["MeetingRoomGroup"]);
                        if (row["LastChangePass"] != null && row["LastChangePass"] != DBNull.Value) itemAccountObject.LastChangePass = Convert.ToDateTime(row["LastChangePass"]);
                        if (row["LastPassword"] != null && row["LastPassword"] != DBNull.Value) itemAccountObject.LastPassword = Convert.ToString(row["LastPassword"]);
                        if (row["PasswordCap2"] != null && row["PasswordCap2"] != DBNull.Value) itemAccountObject.PasswordCap2 = Convert.ToString(row["PasswordCap2"]);
                        if (row["MarketingGroupFilter"] != null && row["MarketingGroupFilter"] != DBNull.Value) itemAccountObject.MarketingGroupFilter = Convert.ToInt32(row["MarketingGroupFilter"]);
                        if (row["MasterSource"] != null && row["MasterSource"] != DBNull.Value) itemAccountObject.MasterSource = Convert.ToInt32(row["MasterSource"]);
                        if (row["SalesTeam"] != null && row["SalesTeam"] != DBNull.Value) itemAccountObject.SalesTeam = Convert.ToString(row["SalesTeam"]);
                        if (row["CompanyGroup"] != null && row["CompanyGroup"] != DBNull.Value) itemAccountObject.CompanyGroup = Convert.ToString(row["CompanyGroup"]);
                        if (row["MasterSourceReport"] != null && row["MasterSourceReport"] != DBNull.Value) itemAccountObject.MasterSourceReport = Convert.ToString(row["MasterSourceReport"]);
                        if (row["SignatureImage"] != null && row["SignatureImage"] != DBNull.Value) itemAccountObject.SignatureImage = Convert.ToString(row["SignatureImage"]);
                        list.Add(itemAccountObject);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Selects only the given columns, which may use the alias A (e.g. "A.Id, A.FullName"),
            /// and hands the rows to the ToList extension instead of the field-by-field mapping
            /// above.
            /// </summary>
            public List<AccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // Skip is ignored whenever take is zero or negative. Example: take 0, skip 20
                    // returns every matching row, while take 10, skip 20 asks GetDataRows for that
                    // page.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[AccountObject] A " + condition, parameters);
                    }
                    else {
                        // GetDataRows takes skip before take, the reverse of this method's
                        // parameter order, so keep the arguments in this order when editing.
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[AccountObject] A " + condition, skip, take, parameters);
                    }
                    return dt.ToList<AccountObject>();
                }
                catch {
                    throw;
                }
            }
            
            public AccountObject GetObject(string schema, string Id) {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[AccountObject] where Id=@Id", "@Id", Id);
                    if (dt.Rows.Count > 0) {
                        AccountObject itemAccountObject = new AccountObject();
                        // The loop maps only the first row and then breaks, so if several rows
                        // share the Id the rest are ignored.
                        foreach (DataRow row in dt.Rows) {
                            // Uses the same null and DBNull checks and conversions as the list
                            // mapping, so a NULL column leaves that property at its default.
                            if (row["Id"] != null && row["Id"] != DBNull.Value) itemAccountObject.Id = Convert.ToString(row["Id"]);
                            if (row["EmloyeeID"] != null && row["EmloyeeID"] != DBNull.Value) itemAccountObject.EmloyeeID = (Guid)row["EmloyeeID"];
                            if (row["AccountType"] != null && row["AccountType"] != DBNull.Value) itemAccountObject.AccountType = Convert.ToInt32(row["AccountType"]);
                            if (row["Code"] != null && row["Code"] != DBNull.Value) itemAccountObject.Code = Convert.ToString(row["Code"]);
                            if (row["FullName"] != null && row["FullName"] != DBNull.Value) itemAccountObject.FullName = Convert.ToString(row["FullName"]);
                            if (row["UserName"] != null && row["UserName"] != DBNull.Value) itemAccountObject.UserName = Convert.ToString(row["UserName"]);
                            if (row["PassWord"] != null && row["PassWord"] != DBNull.Value) itemAccountObject.PassWord = Convert.ToString(row["PassWord"]);
                            if (row["Phone"] != null && row["Phone"] != DBNull.Value) itemAccountObject.Phone = Convert.ToString(row["Phone"]);
                            if (row["Email"] != null && row["Email"] != DBNull.Value) itemAccountObject.Email = Convert.ToString(row["Email"]);
                            if (row["AtCreatedDate"] != null && row["AtCreatedDate"] != DBNull.Value) itemAccountObject.AtCreatedDate = Convert.ToDateTime(row["AtCreatedDate"]);
                            if (row["AtCreatedBy"] != null && row["AtCreatedBy"] != DBNull.Value) itemAccountObject.AtCreatedBy = Convert.ToString(row["AtCreatedBy"]);
                            if (row["AtLastModifiedDate"] != null && row["AtLastModifiedDate"] != DBNull.Value) itemAccountObject.AtLastModifiedDate = Convert.ToDateTime(row["AtLastModifiedDate"]);
                            if (row["AtLastModifiedBy"] != null && row["AtLastModifiedBy"] != DBNull.Value) itemAccountObject.AtLastModifiedBy = Convert.ToString(row["AtLastModifiedBy"]);
                            if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value) itemAccountObject.LastLogin = Convert.ToDateTime(row["LastLogin"]);
                            if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value) itemAccountObject.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
                            if (row["Note"] != null && row["Note"] != DBNull.Value) itemAccountObject.Note = Convert.ToString(row["Note"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemAccountObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                            if (row["Balance"] != null && row["Balance"] != DBNull.Value) itemAccountObject.Balance = Convert.ToInt32(row["Balance"]);
                            if (row["RewardPoint"] != null && row["RewardPoint"] != DBNull.Value) itemAccountObject.RewardPoint = Convert.ToInt32(row["RewardPoint"]);
                            if (row["NotifyCode"] != null && row["NotifyCode"] != DBNull.Value) itemAccountObject.NotifyCode = Convert.ToString(row["NotifyCode"]);
                            if (row["SubNotifyCode"] != null && row["SubNotifyCode"] != DBNull.Value) itemAccountObject.SubNotifyCode = Convert.ToString(row["SubNotifyCode"]);
                            if (row["CompnayWorking"] != null && row["CompnayWorking"] != DBNull.Value) itemAccountObject.CompnayWorking = Convert.ToString(row["CompnayWorking"]);
                            if (row["HeadDepartment"] != null && row["HeadDepartment"] != DBNull.Value) itemAccountObject.HeadDepartment = Convert.ToString(row["HeadDepartment"]);
                            if (row["MeetingRoomGroup"] != null && row["MeetingRoomGroup"] != DBNull.Value) itemAccountObject.MeetingRoomGroup = Convert.ToString(row["MeetingRoomGroup"]);
                            if (row["LastChangePass"] != null && row["LastChangePass"] != DBNull.Value) itemAccountObject.LastChangePass = Convert.ToDateTime(row["LastChangePass"]);
                            if (row["LastPassword"] != null && row["LastPassword"] != DBNull.Value) itemAccountObject.LastPassword = Convert.ToString(row["LastPassword"]);
                            if (row["PasswordCap2"] != null && row["PasswordCap2"] != DBNull.Value) itemAccountObject.PasswordCap2 = Convert.ToString(row["PasswordCap2"]);
                            if (row["MarketingGroupFilter"] != null && row["MarketingGroupFilter"] != DBNull.Value) itemAccountObject.MarketingGroupFilter = Convert.ToInt32(row["MarketingGroupFilter"]);
                            if (row["MasterSource"] != null && row["MasterSource"] != DBNull.Value) itemAccountObject.MasterSource = Convert.ToInt32(row["MasterSource"]);
                            if (row["SalesTeam"] != null && row["SalesTeam"] != DBNull.Value) itemAccountObject.SalesTeam = Convert.ToString(row["SalesTeam"]);
                            if (row["CompanyGroup"] != null && row["CompanyGroup"] != DBNull.Value) itemAccountObject.CompanyGroup = Convert.ToString(row["CompanyGroup"]);
                            if (row["MasterSourceReport"] != null && row["MasterSourceReport"] != DBNull.Value) itemAccountObject.MasterSourceReport = Convert.ToString(row["MasterSourceReport"]);
                            if (row["SignatureImage"] != null && row["SignatureImage"] != DBNull.Value) itemAccountObject.SignatureImage = Convert.ToString(row["SignatureImage"]);
                            break;
                        }
                        return itemAccountObject;
                    }
                    // Reached only when the query returned no rows.
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// Runs the aliased A.* query with the caller's condition and returns the first row as
            /// an AccountObject, or null when nothing matches. Without an ORDER BY in the
            /// condition, which row comes first is up to the database.
            /// </summary>
            public AccountObject GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[AccountObject] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        AccountObject itemAccountObject = new AccountObject();
                        foreach (DataRow row in dt.Rows) {
                            // Same mapping as the list methods, applied to the first row only,
                            // since the break below ends the loop after one pass.
                            if (row["Id"] != null && row["Id"] != DBNull.Value) itemAccountObject.Id = Convert.ToString(row["Id"]);
                            if (row["EmloyeeID"] != null && row["EmloyeeID"] != DBNull.Value) itemAccountObject.EmloyeeID = (Guid)row["EmloyeeID"];
                            if (row["AccountType"] != null && row["AccountType"] != DBNull.Value) itemAccountObject.AccountType = Convert.ToInt32(row["AccountType"]);
                            if (row["Code"] != null && row["Code"] != DBNull.Value) itemAccountObject.Code = Convert.ToString(row["Code"]);
                            if (row["FullName"] != null && row["FullName"] != DBNull.Value) itemAccountObject.FullName = Convert.ToString(row["FullName"]);
                            if (row["UserName"] != null && row["UserName"] != DBNull.Value) itemAccountObject.UserName = Convert.ToString(row["UserName"]);
                            if (row["PassWord"] != null && row["PassWord"] != DBNull.Value) itemAccountObject.PassWord = Convert.ToString(row["PassWord"]);
                            if (row["Phone"] != null && row["Phone"] != DBNull.Value) itemAccountObject.Phone = Convert.ToString(row["Phone"]);
                            if (row["Email"] != null && row["Email"] != DBNull.Value) itemAccountObject.Email = Convert.ToString(row["Email"]);
                            if (row["AtCreatedDate"] != null && row["AtCreatedDate"] != DBNull.Value) itemAccountObject.AtCreatedDate = Convert.ToDateTime(row["AtCreatedDate"]);
                            if (row["AtCreatedBy"] != null && row["AtCreatedBy"] != DBNull.Value) itemAccountObject.AtCreatedBy = Convert.ToString(row["AtCreatedBy"]);
                            if (row["AtLastModifiedDate"] != null && row["AtLastModifiedDate"] != DBNull.Value) itemAccountObject.AtLastModifiedDate = Convert.ToDateTime(row["AtLastModifiedDate"]);
                            if (row["AtLastModifiedBy"] != null && row["AtLastModifiedBy"] != DBNull.Value) itemAccountObject.AtLastModifiedBy = Convert.ToString(row["AtLastModifiedBy"]);
                            if (row["LastLogin"] != null && row["LastLogin"] != DBNull.Value) itemAccountObject.LastLogin = Convert.ToDateTime(row["LastLogin"]);
                            if (row["ComputerLogin"] != null && row["ComputerLogin"] != DBNull.Value) itemAccountObject.ComputerLogin = Convert.ToString(row["ComputerLogin"]);
                            if (row["Note"] != null && row["Note"] != DBNull.Value) itemAccountObject.Note = Convert.ToString(row["Note"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemAccountObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                            if (row["Balance"] != null && row["Balance"] != DBNull.Value) itemAccountObject.Balance = Convert.ToInt32(row["Balance"]);
                            if (row["RewardPoint"] != null && row["RewardPoint"] != DBNull.Value) itemAccountObject.RewardPoint = Convert.ToInt32(row["RewardPoint"]);
                            if (row["NotifyCode"] != null && row["NotifyCode"] != DBNull.Value) itemAccountObject.NotifyCode = Convert.ToString(row["NotifyCode"]);
                            if (row["SubNotifyCode"] != null && row["SubNotifyCode"] != DBNull.Value) itemAccountObject.SubNotifyCode = Convert.ToString(row["SubNotifyCode"]);
                            if (row["CompnayWorking"] != null && row["CompnayWorking"] != DBNull.Value) itemAccountObject.CompnayWorking = Convert.ToString(row["CompnayWorking"]);
                            if (row["HeadDepartment"] != null && row["HeadDepartment"] != DBNull.Value) itemAccountObject.HeadDepartment = Convert.ToString(row["HeadDepartment"]);
                            if (row["MeetingRoomGroup"] != null && row["MeetingRoomGroup"] != DBNull.Value) itemAccountObject.MeetingRoomGroup = Convert.ToString(row["MeetingRoomGroup"]);
                            if (row["LastChangePass"] != null && row["LastChangePass"] != DBNull.Value) itemAccountObject.LastChangePass = Convert.ToDateTime(row["LastChangePass"]);
                            if (row["LastPassword"] != null && row["LastPassword"] != DBNull.Value) itemAccountObject.LastPassword = Convert.ToString(row["LastPassword"]);
                            if (row["PasswordCap2"] != null && row["PasswordCap2"] != DBNull.Value) itemAccountObject.PasswordCap2 = Convert.ToString(row["PasswordCap2"]);
                            if (row["MarketingGroupFilter"] != null && row["MarketingGroupFilter"] != DBNull.Value) itemAccountObject.MarketingGroupFilter = Convert.ToInt32(row["MarketingGroupFilter"]);
                            if (row["MasterSource"] != null && row["MasterSource"] != DBNull.Value) itemAccountObject.MasterSource = Convert.ToInt32(row["MasterSource"]);
                            if (row["SalesTeam"] != null && row["SalesTeam"] != DBNull.Value) itemAccountObject.SalesTeam = Convert.ToString(row["SalesTeam"]);
                            if (row["CompanyGroup"] != null && row["CompanyGroup"] != DBNull.Value) itemAccountObject.CompanyGroup = Convert.ToString(row["CompanyGroup"]);
                            if (row["MasterSourceReport"] != null && row["MasterSourceReport"] != DBNull.Value) itemAccountObject.MasterSourceReport = Convert.ToString(row["MasterSourceReport"]);
                            if (row["SignatureImage"] != null && row["SignatureImage"] != DBNull.Value) itemAccountObject.SignatureImage = Convert.ToString(row["SignatureImage"]);
                            break;
                        }
                        return itemAccountObject;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Returns null for an empty result; otherwise the ToObject extension builds the object
            /// from the result of a query that selected only the listed columns.
            /// </summary>
            public AccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[AccountObject] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.ToObject<AccountObject>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Inserts one row with every column, Id included, taken from the object, so the caller
            /// must set Id before the call; this method supplies none. It returns true on success,
            /// and any failure comes back as an exception, so false is never returned.
            /// </summary>
            public bool InsertOnSubmit(string schema, AccountObject _AccountObject)
            {
                try {
                    // Only AtCreatedDate, AtLastModifiedDate, LastLogin and LastChangePass go
                    // through ConvertDateString; every other value is bound as it stands. The
                    // name/value pairs follow the column list, so a new column needs an entry in
                    // the column list, the VALUES list and the pairs.
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[AccountObject](Id, EmloyeeID, AccountType, Code, FullName, UserName, PassWord, Phone, Email, AtCreatedDate, AtCreatedBy, AtLastModifiedDate, AtLastModifiedBy, LastLogin, ComputerLogin, Note, Inactive, Balance, RewardPoint, NotifyCode, SubNotifyCode, CompnayWorking, HeadDepartment, MeetingRoomGroup, LastChangePass, LastPassword, PasswordCap2, MarketingGroupFilter, MasterSource, SalesTeam, CompanyGroup, MasterSourceReport, SignatureImage) VALUES(@Id, @EmloyeeID, @AccountType, @Code, @FullName, @UserName, @PassWord, @Phone, @Email, @AtCreatedDate, @AtCreatedBy, @AtLastModifiedDate, @AtLastModifiedBy, @LastLogin, @ComputerLogin, @Note, @Inactive, @Balance, @RewardPoint, @NotifyCode, @SubNotifyCode, @CompnayWorking, @HeadDepartment, @MeetingRoomGroup, @LastChangePass, @LastPassword, @PasswordCap2, @MarketingGroupFilter, @MasterSource, @SalesTeam, @CompanyGroup, @MasterSourceReport, @SignatureImage)", "@Id", _AccountObject.Id, "@EmloyeeID", _AccountObject.EmloyeeID, "@AccountType", _AccountObject.AccountType, "@Code", _AccountObject.Code, "@FullName", _AccountObject.FullName, "@UserName", _AccountObject.UserName, "@PassWord", _AccountObject.PassWord, "@Phone", _AccountObject.Phone, "@Email", _AccountObject.Email, "@AtCreatedDate", _dataContext.ConvertDateString(_AccountObject.AtCreatedDate), "@AtCreatedBy", _AccountObject.AtCreatedBy, "@AtLastModifiedDate", _dataContext.ConvertDateString(_AccountObject.AtLastModifiedDate), "@AtLastModifiedBy", _AccountObject.AtLastModifiedBy, "@LastLogin", _dataContext.ConvertDateString(_AccountObject.LastLogin), "@ComputerLogin", _AccountObject.ComputerLogin, "@Note", _AccountObject.Note, "@Inactive", _AccountObject.Inactive, "@Balance", _AccountObject.Balance, "@RewardPoint", _AccountObject.RewardPoint, "@NotifyCode", _AccountObject.NotifyCode, "@SubNotifyCode", _AccountObject.SubNotifyCode, "@CompnayWorking", _AccountObject.CompnayWorking, "@HeadDepartment", _AccountObject.HeadDepartment, "@MeetingRoomGroup", _AccountObject.MeetingRoomGroup, "@LastChangePass", _dataContext.ConvertDateString(_AccountObject.LastChangePass), "@LastPassword", _AccountObject.LastPassword, "@PasswordCap2", _AccountObject.PasswordCap2, "@MarketingGroupFilter", _AccountObject.MarketingGroupFilter, "@MasterSource", _AccountObject.MasterSource, "@SalesTeam", _AccountObject.SalesTeam, "@CompanyGroup", _AccountObject.CompanyGroup, "@MasterSourceReport", _AccountObject.MasterSourceReport, "@SignatureImage", _AccountObject.SignatureImage);
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Inserts the objects one at a time through InsertOnSubmit. If one insert throws, the
            /// loop stops there and this method does not remove the rows already inserted. An empty
            /// list does nothing, and a null list throws NullReferenceException.
            /// </summary>
            public void InsertAllSubmit(string schema, List<AccountObject> _AccountObjects)
            {                
                foreach (AccountObject _AccountObject in _AccountObjects)
                    InsertOnSubmit(schema, _AccountObject);
            }

            /// <summary>
            /// Writes every column except Id to the row whose Id equals the object's Id and returns
            /// the int from ExecuteNonQuery. Each property's current value is written, including
            /// ones the caller never set, so load the object first when changing a single field.
            /// </summary>
            public int Update(string schema, AccountObject _AccountObject)
            {
                try {
                    // "@Id" comes last in the pairs and is used only in the WHERE clause, while
                    // the other pairs follow the SET list in order.
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[AccountObject] SET EmloyeeID=@EmloyeeID, AccountType=@AccountType, Code=@Code, FullName=@FullName, UserName=@UserName, PassWord=@PassWord, Phone=@Phone, Email=@Email, AtCreatedDate=@AtCreatedDate, AtCreatedBy=@AtCreatedBy, AtLastModifiedDate=@AtLastModifiedDate, AtLastModifiedBy=@AtLastModifiedBy, LastLogin=@LastLogin, ComputerLogin=@ComputerLogin, Note=@Note, Inactive=@Inactive, Balance=@Balance, RewardPoint=@RewardPoint, NotifyCode=@NotifyCode, SubNotifyCode=@SubNotifyCode, CompnayWorking=@CompnayWorking, HeadDepartment=@HeadDepartment, MeetingRoomGroup=@MeetingRoomGroup, LastChangePass=@LastChangePass, LastPassword=@LastPassword, PasswordCap2=@PasswordCap2, MarketingGroupFilter=@MarketingGroupFilter, MasterSource=@MasterSource, SalesTeam=@SalesTeam, CompanyGroup=@CompanyGroup, MasterSourceReport=@MasterSourceReport, SignatureImage=@SignatureImage WHERE Id=@Id", "@EmloyeeID", _AccountObject.EmloyeeID, "@AccountType", _AccountObject.AccountType, "@Code", _AccountObject.Code, "@FullName", _AccountObject.FullName, "@UserName", _AccountObject.UserName, "@PassWord", _AccountObject.PassWord, "@Phone", _AccountObject.Phone, "@Email", _AccountObject.Email, "@AtCreatedDate", _dataContext.ConvertDateString(_AccountObject.AtCreatedDate), "@AtCreatedBy", _AccountObject.AtCreatedBy, "@AtLastModifiedDate", _dataContext.ConvertDateString(_AccountObject.AtLastModifiedDate), "@AtLastModifiedBy", _AccountObject.AtLastModifiedBy, "@LastLogin", _dataContext.ConvertDateString(_AccountObject.LastLogin), "@ComputerLogin", _AccountObject.ComputerLogin, "@Note", _AccountObject.Note, "@Inactive", _AccountObject.Inactive, "@Balance", _AccountObject.Balance, "@RewardPoint", _AccountObject.RewardPoint, "@NotifyCode", _AccountObject.NotifyCode, "@SubNotifyCode", _AccountObject.SubNotifyCode, "@CompnayWorking", _AccountObject.CompnayWorking, "@HeadDepartment", _AccountObject.HeadDepartment, "@MeetingRoomGroup", _AccountObject.MeetingRoomGroup, "@LastChangePass", _dataContext.ConvertDateString(_AccountObject.LastChangePass), "@LastPassword", _AccountObject.LastPassword, "@PasswordCap2", _AccountObject.PasswordCap2, "@MarketingGroupFilter", _AccountObject.MarketingGroupFilter, "@MasterSource", _AccountObject.MasterSource, "@SalesTeam", _AccountObject.SalesTeam, "@CompanyGroup", _AccountObject.CompanyGroup, "@MasterSourceReport", _AccountObject.MasterSourceReport, "@SignatureImage", _AccountObject.SignatureImage, "@Id", _AccountObject.Id);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Calls Update once per object, each as its own statement. A throw stops the loop
            /// after the earlier updates have already run.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<AccountObject> _AccountObjects)
            {                
                foreach (AccountObject _AccountObject in _AccountObjects)
                    Update(schema, _AccountObject);
            }            
            public int Update(string schema, AccountObject _AccountObject, string condition)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[AccountObject] SET Id=@Id, EmloyeeID=@EmloyeeID, AccountType=@AccountType, Code=@Code, FullName=@FullName, UserName=@UserName, PassWord=@PassWord, Phone=@Phone, Email=@Email, AtCreatedDate=@AtCreatedDate, AtCreatedBy=@AtCreatedBy, AtLastModifiedDate=@AtLastModifiedDate, AtLastModifiedBy=@AtLastModifiedBy, LastLogin=@LastLogin, ComputerLogin=@ComputerLogin, Note=@Note, Inactive=@Inactive, Balance=@Balance, RewardPoint=@RewardPoint, NotifyCode=@NotifyCode, SubNotifyCode=@SubNotifyCode, CompnayWorking=@CompnayWorking, HeadDepartment=@HeadDepartment, MeetingRoomGroup=@MeetingRoomGroup, LastChangePass=@LastChangePass, LastPassword=@LastPassword, PasswordCap2=@PasswordCap2, MarketingGroupFilter=@MarketingGroupFilter, MasterSource=@MasterSource, SalesTeam=@SalesTeam, CompanyGroup=@CompanyGroup, MasterSourceReport=@MasterSourceReport, SignatureImage=@SignatureImage " + condition, "@Id", _AccountObject.Id, "@EmloyeeID", _AccountObject.EmloyeeID, "@AccountType", _AccountObject.AccountType, "@Code", _AccountObject.Code, "@FullName", _AccountObject.FullName, "@UserName", _AccountObject.UserName, "@PassWord", _AccountObject.PassWord, "@Phone", _AccountObject.Phone, "@Email", _AccountObject.Email, "@AtCreatedDate", _dataContext.ConvertDateString(_AccountObject.AtCreatedDate), "@AtCreatedBy", _AccountObject.AtCreatedBy, "@AtLastModifiedDate", _dataContext.ConvertDateString(_AccountObject.AtLastModifiedDate), "@AtLastModifiedBy", _AccountObject.AtLastModifiedBy, "@LastLogin", _dataContext.ConvertDateString(_AccountObject.LastLogin), "@ComputerLogin", _AccountObject.ComputerLogin, "@Note", _AccountObject.Note, "@Inactive", _AccountObject.Inactive, "@Balance", _AccountObject.Balance, "@RewardPoint", _AccountObject.RewardPoint, "@NotifyCode", _AccountObject.NotifyCode, "@SubNotifyCode", _AccountObject.SubNotifyCode, "@CompnayWorking", _AccountObject.CompnayWorking, "@HeadDepartment", _AccountObject.HeadDepartment, "@MeetingRoomGroup", _AccountObject.MeetingRoomGroup, "@LastChangePass", _dataContext.ConvertDateString(_AccountObject.LastChangePass), "@LastPassword", _AccountObject.LastPassword, "@PasswordCap2", _AccountObject.PasswordCap2, "@MarketingGroupFilter", _AccountObject.MarketingGroupFilter, "@MasterSource", _AccountObject.MasterSource, "@SalesTeam", _AccountObject.SalesTeam, "@CompanyGroup", _AccountObject.CompanyGroup, "@MasterSourceReport", _AccountObject.MasterSourceReport, "@SignatureImage", _AccountObject.SignatureImage);
                }
                catch {
                    throw;
                }
            }

            public int DeleteOnSubmit(string schema, string Id)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[AccountObject] WHERE Id=@Id", "@Id", Id);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Uses only the object's Id; its other properties play no part in which row is
            /// removed. A null object throws NullReferenceException before any SQL runs.
            /// </summary>
            public int DeleteOnSubmit(string schema, AccountObject _AccountObject)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[AccountObject] WHERE Id=@Id", "@Id", _AccountObject.Id);
                }
                catch {
                    throw;
                }
            }
            
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[AccountObject] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes each object by its Id through DeleteOnSubmit. A failing delete stops the
            /// loop, and the deletions before it have already run.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<AccountObject> _AccountObjects)
            {                
                foreach (AccountObject _AccountObject in _AccountObjects)
                    DeleteOnSubmit(schema, _AccountObject);
            }
        #endregion
    }
}
