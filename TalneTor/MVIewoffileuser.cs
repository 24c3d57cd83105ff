/*
 * Reads rows from the view_OFFileUser view in a schema chosen by the caller and returns them as
 * raw DataTables or as ElleDor.view_OFFileUser objects. Every method builds a SELECT string from
 * the schema name, the fixed bracketed view name and an optional condition tail, then passes it
 * with any parameters to the injected IDataContext. The full-column methods copy twenty named
 * columns into a new object by hand and skip DBNull values. The Limit methods let the caller
 * choose the columns and leave the mapping to MapperExtensionClass. The class keeps no state
 * between calls except the data context, and every catch block rethrows the original exception
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
using System.Data.SqlClient;

namespace TalneTor
{
    public class MVIewoffileuser : IVIewoffileuser
    {
        /// <summary>
        /// Set once by the constructor and used by every query method. It is not checked for null,
        /// so a null context only shows up as a NullReferenceException on the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewoffileuser(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
  
  
  
        /// <summary>
        /// Returns the whole view unfiltered, with whatever columns the view exposes. The schema is
        /// spliced in as written, without brackets, so dbo yields SELECT * FROM
        /// dbo.[view_OFFileUser]; a schema name that needs quoting must arrive already bracketed.
        /// </summary>
        public DataTable GetDataTable(string schema)
        { 
            // The catch clause only rethrows and keeps the original stack trace, so any failure
            // from GetData reaches the caller unchanged. Every method below uses the same pattern.
            try
            {
                DataTable a = _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_OFFileUser]"));
                
                return a;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Appends condition after one space, so the caller supplies the whole tail, such as a
        /// WHERE or ORDER BY clause, with its values in parameters. This query declares no table
        /// alias, so unlike the other conditional methods here the condition cannot refer to A.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        { 
            try
            {
                DataTable a = _dataContext.GetData("SELECT * FROM " + schema + ".[view_OFFileUser] " + condition, parameters);
                
                return a;
            }
            catch
            {
                throw;
            }
        }
         
         
         
        /// <summary>
        /// Turns every row of the view into a new object. Each of the twenty columns is read by
        /// name, and DataRow's indexer throws ArgumentException when a name is missing from the
        /// table. The view must therefore expose all of them, even though the mapping itself
        /// accepts null values.
        /// </summary>
        public List<ElleDor.view_OFFileUser> GetListObject(string schema)
        { 
            try
            {
                DataTable dt = _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_OFFileUser]"));
                List<ElleDor.view_OFFileUser> lst = new List<ElleDor.view_OFFileUser>();
                ElleDor.view_OFFileUser obj;
                // An empty result yields an empty list, never null.
                foreach(DataRow dr in dt.Rows)
                {	
                    obj = new ElleDor.view_OFFileUser();
                    // Each column is copied only when it holds a value. A DBNull leaves the
                    // property at whatever the new object was initialised with, so callers cannot
                    // tell a null column from that initial value.
                    if (dr["FK_FileId"] != null && dr["FK_FileId"] != DBNull.Value)
                    {
                        // The Guid columns are unboxed directly instead of being converted, so
                        // they must come back as uniqueidentifier. Any other stored type throws
                        // InvalidCastException, which aborts the whole list.
                        obj.FK_FileId = (Guid)dr["FK_FileId"];
                    }
                    if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value)
                    {
                        obj.FK_Account = Convert.ToString(dr["FK_Account"]);
                    }
                    if (dr["RoleFile"] != null && dr["RoleFile"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column or numeric string. A decimal
                        // is rounded to even, so 2.5 becomes 2 and 3.5 becomes 4, and a value
                        // outside the Int32 range throws OverflowException.
                        obj.RoleFile = Convert.ToInt32(dr["RoleFile"]);
                    }
                    if (dr["AddByUser"] != null && dr["AddByUser"] != DBNull.Value)
                    {
                        obj.AddByUser = Convert.ToString(dr["AddByUser"]);
                    }
                    if (dr["AddTime"] != null && dr["AddTime"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a datetime value through unchanged. A string
                        // column would be parsed using the current culture.
                        obj.AddTime = Convert.ToDateTime(dr["AddTime"]);
                    }
                    if (dr["ModeAccess"] != null && dr["ModeAccess"] != DBNull.Value)
                    {
                        obj.ModeAccess = Convert.ToString(dr["ModeAccess"]);
                    }
                    if (dr["LimitTime"] != null && dr["LimitTime"] != DBNull.Value)
                    {
                        obj.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
                    }
                    if (dr["IsAllowAddUser"] != null && dr["IsAllowAddUser"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit column or the strings True and False.
                        // Any other text throws FormatException.
                        obj.IsAllowAddUser = Convert.ToBoolean(dr["IsAllowAddUser"]);
                    }
                    if (dr["AACFullName"] != null && dr["AACFullName"] != DBNull.Value)
                    {
                        obj.AACFullName = Convert.ToString(dr["AACFullName"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        obj.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["ADDFullName"] != null && dr["ADDFullName"] != DBNull.Value)
                    {
                        obj.ADDFullName = Convert.ToString(dr["ADDFullName"]);
                    }
                    if (dr["Owner"] != null && dr["Owner"] != DBNull.Value)
                    {
                        obj.Owner = Convert.ToString(dr["Owner"]);
                    }
                    if (dr["OWNFullName"] != null && dr["OWNFullName"] != DBNull.Value)
                    {
                        obj.OWNFullName = Convert.ToString(dr["OWNFullName"]);
                    }
                    if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value)
                    {
                        obj.FK_SubDepartment = (Guid)dr["FK_SubDepartment"];
                    }
                    if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value)
                    {
                        obj.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                    }
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                    {
                        obj.TextColor = Convert.ToString(dr["TextColor"]);
                    }
                    if (dr["CompanyShortName"] != null && dr["CompanyShortName"] != DBNull.Value)
                    {
                        obj.CompanyShortName = Convert.ToString(dr["CompanyShortName"]);
                    }
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                    {
                        obj.BranchName = Convert.ToString(dr["BranchName"]);
                    }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        obj.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        obj.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    }
                    // A fresh object is created for each row before it is added, so list entries
                    // never share state.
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
        /// Uses the same mapping as the unfiltered overload, but the view is aliased A, so the
        /// condition tail may use A.Column, as in WHERE A.FK_FileId = a parameter. With an empty
        /// condition it returns the same rows as the overload above.
        /// </summary>
        public List<ElleDor.view_OFFileUser> GetListObject(string schema,string condition, params object[] parameters)
        { 
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_OFFileUser] A " + condition,parameters );
                List<ElleDor.view_OFFileUser> lst = new List<ElleDor.view_OFFileUser>();
                ElleDor.view_OFFileUser obj;
                foreach(DataRow dr in dt.Rows)
                {	
                    obj = new ElleDor.view_OFFileUser();
                    if (dr["FK_FileId"] != null && dr["FK_FileId"] != DBNull.Value)
                    {
                        obj.FK_FileId = (Guid)dr["FK_FileId"];
                    }
                    if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value)
                    {
                        obj.FK_Account = Convert.ToString(dr["FK_Account"]);
                    }
                    if (dr["RoleFile"] != null && dr["RoleFile"] != DBNull.Value)
                    {
                        obj.RoleFile = Convert.ToInt32(dr["RoleFile"]);
                    }
                    if (dr["AddByUser"] != null && dr["AddByUser"] != DBNull.Value)
                    {
                        obj.AddByUser = Convert.ToString(dr["AddByUser"]);
                    }
                    if (dr["AddTime"] != null && dr["AddTime"] != DBNull.Value)
                    {
                        obj.AddTime = Convert.ToDateTime(dr["AddTime"]);
                    }
                    if (dr["ModeAccess"] != null && dr["ModeAccess"] != DBNull.Value)
                    {
                        obj.ModeAccess = Convert.ToString(dr["ModeAccess"]);
                    }
                    if (dr["LimitTime"] != null && dr["LimitTime"] != DBNull.Value)
                    {
                        obj.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
                    }
                    if (dr["IsAllowAddUser"] != null && dr["IsAllowAddUser"] != DBNull.Value)
                    {
                        obj.IsAllowAddUser = Convert.ToBoolean(dr["IsAllowAddUser"]);
                    }
                    if (dr["AACFullName"] != null && dr["AACFullName"] != DBNull.Value)
                    {
                        obj.AACFullName = Convert.ToString(dr["AACFullName"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        obj.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["ADDFullName"] != null && dr["ADDFullName"] != DBNull.Value)
                    {
                        obj.ADDFullName = Convert.ToString(dr["ADDFullName"]);
                    }
                    if (dr["Owner"] != null && dr["Owner"] != DBNull.Value)
                    {
                        obj.Owner = Convert.ToString(dr["Owner"]);
                    }
                    if (dr["OWNFullName"] != null && dr["OWNFullName"] != DBNull.Value)
                    {
                        obj.OWNFullName = Convert.ToString(dr["OWNFullName"]);
                    }
                    if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value)
                    {
                        obj.FK_SubDepartment = (Guid)dr["FK_SubDepartment"];
                    }
                    if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value)
                    {
                        obj.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                    }
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                    {
                        obj.TextColor = Convert.ToString(dr["TextColor"]);
                    }
                    if (dr["CompanyShortName"] != null && dr["CompanyShortName"] != DBNull.Value)
                    {
                        obj.CompanyShortName = Convert.ToString(dr["CompanyShortName"]);
                    }
                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                    {
                        obj.BranchName = Convert.ToString(dr["BranchName"]);
                    }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        obj.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                    {
                        obj.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    }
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
        /// Returns objects built from a column list the caller chooses, for example A.FK_FileId,
        /// A.Owner, instead of the fixed hand-written mapping. Only the selected columns exist in
        /// the table, so which properties get filled depends on MapperExtensionClass.ToList.
        /// </summary>
        public List<ElleDor.view_OFFileUser> GetListObjectLimit(string schema,string columns, string condition,int take, int skip, params object[] parameters)
        { 
            try
            {
                DataTable dt;
                
                // Any take of zero or less fetches the full result and ignores skip, because take
                // <= 0 already covers the take 0, skip 0 case. Take 0 with skip 5 returns every
                // row, while take 10 with skip 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_OFFileUser] A " + condition,parameters );
                }
                else
                {
                    // skip is passed before take here, the reverse of this method's own parameter
                    // order, so keep that order when editing this call.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_OFFileUser] A " + condition,skip,take,parameters);
                }
                List<ElleDor.view_OFFileUser> lst = new List<ElleDor.view_OFFileUser>();
                
                lst = MapperExtensionClass.ToList<ElleDor.view_OFFileUser>(dt);
                return lst;
            }
            catch
            {
                throw;
            }
        }
         
        
        /// <summary>
        /// Looks up one record with the same A alias and condition rules as GetListObject. Only the
        /// first row of the result is mapped, so a condition that matches several rows returns
        /// whichever row the query yields first. Add an ORDER BY to the condition to fix which row
        /// that is.
        /// </summary>
        public ElleDor.view_OFFileUser GetObject(string schema,string condition, params object[] parameters)
        { 
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_OFFileUser] A " + condition,parameters );
                // With no rows the method returns null instead of an empty object, so callers must
                // check for null before use.
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_OFFileUser obj = new ElleDor.view_OFFileUser();
                    foreach(DataRow dr in dt.Rows)
                    {	
                        if (dr["FK_FileId"] != null && dr["FK_FileId"] != DBNull.Value)
                        {
                            obj.FK_FileId = (Guid)dr["FK_FileId"];
                        }
                        if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value)
                        {
                            obj.FK_Account = Convert.ToString(dr["FK_Account"]);
                        }
                        if (dr["RoleFile"] != null && dr["RoleFile"] != DBNull.Value)
                        {
                            obj.RoleFile = Convert.ToInt32(dr["RoleFile"]);
                        }
                        if (dr["AddByUser"] != null && dr["AddByUser"] != DBNull.Value)
                        {
                            obj.AddByUser = Convert.ToString(dr["AddByUser"]);
                        }
                        if (dr["AddTime"] != null && dr["AddTime"] != DBNull.Value)
                        {
                            obj.AddTime = Convert.ToDateTime(dr["AddTime"]);
                        }
                        if (dr["ModeAccess"] != null && dr["ModeAccess"] != DBNull.Value)
                        {
                            obj.ModeAccess = Convert.ToString(dr["ModeAccess"]);
                        }
                        if (dr["LimitTime"] != null && dr["LimitTime"] != DBNull.Value)
                        {
                            obj.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
                        }
                        if (dr["IsAllowAddUser"] != null && dr["IsAllowAddUser"] != DBNull.Value)
                        {
                            obj.IsAllowAddUser = Convert.ToBoolean(dr["IsAllowAddUser"]);
                        }
                        if (dr["AACFullName"] != null && dr["AACFullName"] != DBNull.Value)
                        {
                            obj.AACFullName = Convert.ToString(dr["AACFullName"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            obj.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["ADDFullName"] != null && dr["ADDFullName"] != DBNull.Value)
                        {
                            obj.ADDFullName = Convert.ToString(dr["ADDFullName"]);
                        }
                        if (dr["Owner"] != null && dr["Owner"] != DBNull.Value)
                        {
                            obj.Owner = Convert.ToString(dr["Owner"]);
                        }
                        if (dr["OWNFullName"] != null && dr["OWNFullName"] != DBNull.Value)
                        {
                            obj.OWNFullName = Convert.ToString(dr["OWNFullName"]);
                        }
                        if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value)
                        {
                            obj.FK_SubDepartment = (Guid)dr["FK_SubDepartment"];
                        }
                        if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value)
                        {
                            obj.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                        }
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value)
                        {
                            obj.TextColor = Convert.ToString(dr["TextColor"]);
                        }
                        if (dr["CompanyShortName"] != null && dr["CompanyShortName"] != DBNull.Value)
                        {
                            obj.CompanyShortName = Convert.ToString(dr["CompanyShortName"]);
                        }
                        if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                        {
                            obj.BranchName = Convert.ToString(dr["BranchName"]);
                        }
                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                        {
                            obj.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                        }
                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != DBNull.Value)
                        {
                            obj.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                        }
                        // Leaving the loop here limits the mapping to the first row. Without it
                        // each later row would overwrite the same object field by field, and null
                        // columns in later rows would leave earlier values mixed in.
                        break;
                    }
                    
                    return obj;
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
        /// Single-record counterpart of GetListObjectLimit: the caller picks the columns and the
        /// condition, and an empty result gives null. Any other result is handed whole to
        /// MapperExtensionClass.ToObject, which decides which row and which properties are used.
        /// </summary>
        public ElleDor.view_OFFileUser GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
        { 
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_OFFileUser] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_OFFileUser obj;
                    obj = MapperExtensionClass.ToObject<ElleDor.view_OFFileUser>(dt);
                    return obj;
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
         
    }
}
