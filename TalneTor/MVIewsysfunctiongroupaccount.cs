/*
 * Reads the view_SysFunctionGroupAccount view under a schema chosen by the caller through the
 * injected IDataContext. It returns the rows as a DataTable, a list of
 * view_SysFunctionGroupAccount or a single object. Each method builds a SELECT by putting the
 * schema, and where given a column list and a trailing condition, into the text. It then passes
 * any parameters to GetData or GetDataRows. The hand-written mappers copy twelve columns one by
 * one and skip null values, while the Limit methods hand mapping to the ToList and ToObject
 * extensions. The class keeps no state besides the data context, so its methods can be called in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// A read-only accessor that runs every query through one IDataContext and never writes to the
    /// view.
    /// </summary>
    public class MVIewsysfunctiongroupaccount : IVIewsysfunctiongroupaccount
    {
        /// <summary>
        /// Set once in the constructor; every method in the class sends its SQL through this
        /// context.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewsysfunctiongroupaccount(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the view, with no filter.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[view_SysFunctionGroupAccount]");
            }
            catch
            {
                // A bare throw passes the exception on with its original stack trace, so callers
                // see the failure that the data context raised.
                throw;
            }
        }

        /// <summary>
        /// The condition text goes right after the view name with no alias. A filter here must name
        /// columns directly, unlike the overloads that alias the view as A. The parameters go to
        /// GetData unchanged so they can fill placeholders in the condition.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[view_SysFunctionGroupAccount] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row of the unfiltered view; an empty view gives an empty list, not null.
        /// </summary>
        public List<view_SysFunctionGroupAccount> GetListObject(string schema)
        {
            List<view_SysFunctionGroupAccount> obj;
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT * FROM {schema}.[view_SysFunctionGroupAccount]");
                obj = new List<view_SysFunctionGroupAccount>();
                view_SysFunctionGroupAccount model;
                foreach (DataRow r in dt.Rows)
                {
                    model = new view_SysFunctionGroupAccount();
                    // The DataRow indexer throws if a column is missing, so the view must expose
                    // all twelve columns read below. A DBNull value leaves the matching property
                    // at the default the model gives it.
                    if (r["FK_group"] != null && r["FK_group"] != DBNull.Value)
                    {
                        model.FK_group = Convert.ToString(r["FK_group"]);
                    }
                    if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                    {
                        model.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                    }
                    if (r["JoinDate"] != null && r["JoinDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime value or a string it can parse;
                        // other types throw.
                        model.JoinDate = Convert.ToDateTime(r["JoinDate"]);
                    }
                    if (r["FullName"] != null && r["FullName"] != DBNull.Value)
                    {
                        model.FullName = Convert.ToString(r["FullName"]);
                    }
                    if (r["EmployeeCode"] != null && r["EmployeeCode"] != DBNull.Value)
                    {
                        model.EmployeeCode = Convert.ToString(r["EmployeeCode"]);
                    }
                    if (r["EmployeeID"] != null && r["EmployeeID"] != DBNull.Value)
                    {
                        // A direct cast, unlike the Convert calls. The column must hold a Guid,
                        // and any other stored type throws InvalidCastException.
                        model.EmployeeID = (Guid)r["EmployeeID"];
                    }
                    if (r["SubDepartmentName"] != null && r["SubDepartmentName"] != DBNull.Value)
                    {
                        model.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
                    }
                    if (r["SubDepartmentID"] != null && r["SubDepartmentID"] != DBNull.Value)
                    {
                        model.SubDepartmentID = (Guid)r["SubDepartmentID"];
                    }
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                    {
                        model.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    }
                    if (r["DepartmentID"] != null && r["DepartmentID"] != DBNull.Value)
                    {
                        model.DepartmentID = (Guid)r["DepartmentID"];
                    }
                    if (r["GroupName"] != null && r["GroupName"] != DBNull.Value)
                    {
                        model.GroupName = Convert.ToString(r["GroupName"]);
                    }
                    if (r["FK_OrganizationID"] != null && r["FK_OrganizationID"] != DBNull.Value)
                    {
                        model.FK_OrganizationID = (Guid)r["FK_OrganizationID"];
                    }
                    // One model per row, in the order the data context returned them.
                    obj.Add(model);
                }
                return obj;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the unfiltered overload, but the view is aliased as A. The condition may
        /// therefore qualify columns, as in a WHERE or ORDER BY that uses A.GroupName.
        /// </summary>
        public List<view_SysFunctionGroupAccount> GetListObject(string schema,string condition, params object[] parameters)
        {
            List<view_SysFunctionGroupAccount> obj;
            try
            {
                // Selecting A.* keeps all twelve columns the mapper reads below; a narrower select
                // would make the indexer throw.
                DataTable dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_SysFunctionGroupAccount] A {condition}", parameters);
                obj = new List<view_SysFunctionGroupAccount>();
                view_SysFunctionGroupAccount model;
                foreach (DataRow r in dt.Rows)
                {
                    model = new view_SysFunctionGroupAccount();
                    if (r["FK_group"] != null && r["FK_group"] != DBNull.Value)
                    {
                        model.FK_group = Convert.ToString(r["FK_group"]);
                    }
                    if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                    {
                        model.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                    }
                    if (r["JoinDate"] != null && r["JoinDate"] != DBNull.Value)
                    {
                        model.JoinDate = Convert.ToDateTime(r["JoinDate"]);
                    }
                    if (r["FullName"] != null && r["FullName"] != DBNull.Value)
                    {
                        model.FullName = Convert.ToString(r["FullName"]);
                    }
                    if (r["EmployeeCode"] != null && r["EmployeeCode"] != DBNull.Value)
                    {
                        model.EmployeeCode = Convert.ToString(r["EmployeeCode"]);
                    }
                    if (r["EmployeeID"] != null && r["EmployeeID"] != DBNull.Value)
                    {
                        model.EmployeeID = (Guid)r["EmployeeID"];
                    }
                    if (r["SubDepartmentName"] != null && r["SubDepartmentName"] != DBNull.Value)
                    {
                        model.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
                    }
                    if (r["SubDepartmentID"] != null && r["SubDepartmentID"] != DBNull.Value)
                    {
                        model.SubDepartmentID = (Guid)r["SubDepartmentID"];
                    }
                    if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                    {
                        model.DepartmentName = Convert.ToString(r["DepartmentName"]);
                    }
                    if (r["DepartmentID"] != null && r["DepartmentID"] != DBNull.Value)
                    {
                        model.DepartmentID = (Guid)r["DepartmentID"];
                    }
                    if (r["GroupName"] != null && r["GroupName"] != DBNull.Value)
                    {
                        model.GroupName = Convert.ToString(r["GroupName"]);
                    }
                    if (r["FK_OrganizationID"] != null && r["FK_OrganizationID"] != DBNull.Value)
                    {
                        model.FK_OrganizationID = (Guid)r["FK_OrganizationID"];
                    }
                    obj.Add(model);
                }
                return obj;
            }
            catch
            {
                throw;
            }
        }
         /// <summary>
         /// Lets the caller pick the selected columns and optionally page the result. The A alias
         /// is available to both columns and condition.
         /// </summary>
         public List<view_SysFunctionGroupAccount> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less runs the full query, and skip is then ignored. For
                // example, take 0 and skip 20 return every matching row. Take 10 and skip 20 call
                // GetDataRows with skip 20 and take 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_SysFunctionGroupAccount] A {condition}", parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_SysFunctionGroupAccount] A {condition}", skip, take, parameters);
                }
                // The column list can be a subset of the view, since mapping here is left to the
                // ToList extension rather than the fixed twelve-column reads.
                return dt.ToList<view_SysFunctionGroupAccount>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first matching row as a model, or null when the query yields no rows.
        /// </summary>
        public view_SysFunctionGroupAccount GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[view_SysFunctionGroupAccount] A {condition}", parameters);
                // The zero-row case returns null, so callers must check for null before using the
                // result.
                if (dt.Rows.Count > 0)
                {
                    view_SysFunctionGroupAccount model = new view_SysFunctionGroupAccount();
                    // The loop only ever handles the first row; the break at its end stops it
                    // after one pass.
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["FK_group"] != null && r["FK_group"] != DBNull.Value)
                        {
                            model.FK_group = Convert.ToString(r["FK_group"]);
                        }
                        if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                        {
                            model.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                        }
                        if (r["JoinDate"] != null && r["JoinDate"] != DBNull.Value)
                        {
                            model.JoinDate = Convert.ToDateTime(r["JoinDate"]);
                        }
                        if (r["FullName"] != null && r["FullName"] != DBNull.Value)
                        {
                            model.FullName = Convert.ToString(r["FullName"]);
                        }
                        if (r["EmployeeCode"] != null && r["EmployeeCode"] != DBNull.Value)
                        {
                            model.EmployeeCode = Convert.ToString(r["EmployeeCode"]);
                        }
                        if (r["EmployeeID"] != null && r["EmployeeID"] != DBNull.Value)
                        {
                            model.EmployeeID = (Guid)r["EmployeeID"];
                        }
                        if (r["SubDepartmentName"] != null && r["SubDepartmentName"] != DBNull.Value)
                        {
                            model.SubDepartmentName = Convert.ToString(r["SubDepartmentName"]);
                        }
                        if (r["SubDepartmentID"] != null && r["SubDepartmentID"] != DBNull.Value)
                        {
                            model.SubDepartmentID = (Guid)r["SubDepartmentID"];
                        }
                        if (r["DepartmentName"] != null && r["DepartmentName"] != DBNull.Value)
                        {
                            model.DepartmentName = Convert.ToString(r["DepartmentName"]);
                        }
                        if (r["DepartmentID"] != null && r["DepartmentID"] != DBNull.Value)
                        {
                            model.DepartmentID = (Guid)r["DepartmentID"];
                        }
                        if (r["GroupName"] != null && r["GroupName"] != DBNull.Value)
                        {
                            model.GroupName = Convert.ToString(r["GroupName"]);
                        }
                        if (r["FK_OrganizationID"] != null && r["FK_OrganizationID"] != DBNull.Value)
                        {
                            model.FK_OrganizationID = (Guid)r["FK_OrganizationID"];
                        }
                        // With three matching rows, only the first is mapped and the other two are
                        // ignored. Which row comes first depends on any ORDER BY in the condition.
                        break;
                    }
                    return model;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }
      	/// <summary>
      	/// Like GetObject, but with a chosen column list. It maps through the ToObject extension on
      	/// the whole table once at least one row exists.
      	/// </summary>
      	public view_SysFunctionGroupAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_SysFunctionGroupAccount] A {condition}", parameters);
                // Rows are checked before ToObject runs, so an empty result gives null rather than
                // whatever ToObject would make of an empty table.
                if (dt.Rows.Count > 0)
                {
                   return dt.ToObject<view_SysFunctionGroupAccount>();
                }
                else return null;
            }
            catch
            {
                // Rethrows unchanged, the same as every other method in the class.
                throw;
            }
        }
    }
}
