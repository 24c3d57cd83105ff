/*
 * Reads the view_HRSubDepartment view in a caller-chosen schema and returns its rows as a
 * DataTable, as a list of view_HRSubDepartment objects, or as a single object. Each method builds
 * its SELECT text from the schema, the bracketed view name and an optional condition supplied by
 * the caller. It then passes that text, with its parameters, to the injected IDataContext, which
 * is the class's only state. GetListObject and GetObject copy 22 columns by hand: IDs, names and
 * codes, audit users and dates, an inactive flag, branch fields and a row version. The Limit
 * methods select caller-chosen columns and map rows through the ToList and ToObject extensions. No
 * call needs another to run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
/*Kết nối đến Dal chuyên dụng hoặc dùng chung của mssql hay mongo*/
namespace TalneTor
{
    /// <summary>
    /// Implements IVIewhrsubdepartment with read-only queries; nothing is cached between calls, so
    /// each method runs a fresh query and the mapped methods build new objects every time.
    /// </summary>
    public class MVIewhrsubdepartment : IVIewhrsubdepartment
    {
        //Mssql hay mongo
        private IDataContext _dataContext;

        /// <summary>
        /// Only stores the injected context; no query runs here, so problems with the context
        /// appear on the first method call.
        /// </summary>
        public MVIewhrsubdepartment(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view untyped. The schema is not bracketed, so it
        /// must already be a valid name, e.g. "dbo" gives SELECT * FROM dbo.[view_HRSubDepartment].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_HRSubDepartment" + "]");
            }
            catch
            {
                // Rethrows the original exception unchanged with its stack trace; each method in
                // the class ends the same way, so no error is translated or swallowed here.
                throw;
            }
        }
        /// <summary>
        /// The condition text follows the view name directly with no alias, so it needs its own
        /// WHERE or ORDER BY keyword and bare column names, e.g. "WHERE Inactive = 0 ORDER BY
        /// SubDepartmentName". Parameters go to the context unchanged for binding.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_HRSubDepartment" + "] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and builds one view_HRSubDepartment per row; an empty view returns
        /// an empty list, not null.
        /// </summary>
        public List<view_HRSubDepartment> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_HRSubDepartment" + "]");
                List<view_HRSubDepartment> ls = new List<view_HRSubDepartment>();
                view_HRSubDepartment b;
                // Rows are mapped in the order the context returns them, and identical rows become
                // separate, identical objects.
                foreach (DataRow dr in dt.Rows)
                {
                    b = new view_HRSubDepartment();
                    // Every column is guarded the same way: a DBNull value is skipped, so the
                    // property keeps its default. Indexing a DataRow by a column name it lacks
                    // throws, so each of the 22 names read here must exist in the query result.
                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != System.DBNull.Value)
                    {
                        // Unboxing cast: it only succeeds when the value is already a Guid, so a
                        // uniqueidentifier column maps and a string holding a GUID throws
                        // InvalidCastException.
                        b.SubDepartmentID = (System.Guid)(dr["SubDepartmentID"]);
                    }
                    if (dr["FK_DepartmentID"] != null && dr["FK_DepartmentID"] != System.DBNull.Value)
                    {
                        b.FK_DepartmentID = (System.Guid)(dr["FK_DepartmentID"]);
                    }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != System.DBNull.Value)
                    {
                        b.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    }
                    if (dr["SubDepartmentDescription"] != null && dr["SubDepartmentDescription"] != System.DBNull.Value)
                    {
                        b.SubDepartmentDescription = Convert.ToString(dr["SubDepartmentDescription"]);
                    }
                    // Convert.ToDateTime passes a DateTime through unchanged and parses only
                    // string values, using the current culture.
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != System.DBNull.Value)
                    {
                        b.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                    {
                        b.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != System.DBNull.Value)
                    {
                        b.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != System.DBNull.Value)
                    {
                        b.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    // Convert.ToBoolean turns a bit column's bool into itself and a numeric into
                    // true for any nonzero value; a string like "0" would throw FormatException.
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    {
                        b.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != System.DBNull.Value)
                    {
                        // Cast directly to byte[], so only a binary value such as a rowversion
                        // column fits; any other type throws InvalidCastException.
                        b.RowVersion = (byte[])(dr["RowVersion"]);
                    }
                    if (dr["DepartmentShortCode"] != null && dr["DepartmentShortCode"] != System.DBNull.Value)
                    {
                        b.DepartmentShortCode = Convert.ToString(dr["DepartmentShortCode"]);
                    }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != System.DBNull.Value)
                    {
                        b.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != System.DBNull.Value)
                    {
                        b.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != System.DBNull.Value)
                    {
                        b.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    }
                    if (dr["ShortName"] != null && dr["ShortName"] != System.DBNull.Value)
                    {
                        b.ShortName = Convert.ToString(dr["ShortName"]);
                    }
                    if (dr["CreateFullname"] != null && dr["CreateFullname"] != System.DBNull.Value)
                    {
                        b.CreateFullname = Convert.ToString(dr["CreateFullname"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != System.DBNull.Value)
                    {
                        b.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }
                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != System.DBNull.Value)
                    {
                        b.OrganizationID = (System.Guid)(dr["OrganizationID"]);
                    }
                    if (dr["BranchId"] != null && dr["BranchId"] != System.DBNull.Value)
                    {
                        // Convert.ToInt32 narrows wider numerics, so a stored 7 of any integer
                        // type becomes 7, but a long such as 3000000000 exceeds Int32.MaxValue and
                        // throws OverflowException.
                        b.BranchId = Convert.ToInt32(dr["BranchId"]);
                    }
                    if (dr["BranchCode"] != null && dr["BranchCode"] != System.DBNull.Value)
                    {
                        b.BranchCode = Convert.ToString(dr["BranchCode"]);
                    }
                    if (dr["BranchName"] != null && dr["BranchName"] != System.DBNull.Value)
                    {
                        b.BranchName = Convert.ToString(dr["BranchName"]);
                    }
                    if (dr["SubDepartmentTokenName"] != null && dr["SubDepartmentTokenName"] != System.DBNull.Value)
                    {
                        b.SubDepartmentTokenName = Convert.ToString(dr["SubDepartmentTokenName"]);
                    }


                    ls.Add(b);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same hand mapping as the unfiltered overload, but the view is aliased A and the
        /// condition appended, so schema "dbo" with "WHERE A.Inactive = 0" yields SELECT A.* FROM
        /// dbo.[view_HRSubDepartment] A WHERE A.Inactive = 0.
        /// </summary>
        public List<view_HRSubDepartment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* rather than * keeps the result to this view's columns even if the
                // condition starts with a JOIN, so the by-name reads below meet the view's own
                // column names.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_HRSubDepartment" + "] A " + condition, parameters);
                List<view_HRSubDepartment> ls = new List<view_HRSubDepartment>();
                view_HRSubDepartment b;
                // Each row gets its own new object; an unmatched condition returns an empty list.
                foreach (DataRow dr in dt.Rows)
                {
                    b = new view_HRSubDepartment();
                    if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != System.DBNull.Value)
                    {
                        b.SubDepartmentID = (System.Guid)(dr["SubDepartmentID"]);
                    }
                    if (dr["FK_DepartmentID"] != null && dr["FK_DepartmentID"] != System.DBNull.Value)
                    {
                        b.FK_DepartmentID = (System.Guid)(dr["FK_DepartmentID"]);
                    }
                    if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != System.DBNull.Value)
                    {
                        b.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                    }
                    if (dr["SubDepartmentDescription"] != null && dr["SubDepartmentDescription"] != System.DBNull.Value)
                    {
                        b.SubDepartmentDescription = Convert.ToString(dr["SubDepartmentDescription"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != System.DBNull.Value)
                    {
                        b.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                    {
                        b.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != System.DBNull.Value)
                    {
                        b.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != System.DBNull.Value)
                    {
                        b.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                    {
                        b.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != System.DBNull.Value)
                    {
                        b.RowVersion = (byte[])(dr["RowVersion"]);
                    }
                    if (dr["DepartmentShortCode"] != null && dr["DepartmentShortCode"] != System.DBNull.Value)
                    {
                        b.DepartmentShortCode = Convert.ToString(dr["DepartmentShortCode"]);
                    }
                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != System.DBNull.Value)
                    {
                        b.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != System.DBNull.Value)
                    {
                        b.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != System.DBNull.Value)
                    {
                        b.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                    }
                    if (dr["ShortName"] != null && dr["ShortName"] != System.DBNull.Value)
                    {
                        b.ShortName = Convert.ToString(dr["ShortName"]);
                    }
                    if (dr["CreateFullname"] != null && dr["CreateFullname"] != System.DBNull.Value)
                    {
                        b.CreateFullname = Convert.ToString(dr["CreateFullname"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != System.DBNull.Value)
                    {
                        b.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }
                    if (dr["OrganizationID"] != null && dr["OrganizationID"] != System.DBNull.Value)
                    {
                        b.OrganizationID = (System.Guid)(dr["OrganizationID"]);
                    }
                    if (dr["BranchId"] != null && dr["BranchId"] != System.DBNull.Value)
                    {
                        b.BranchId = Convert.ToInt32(dr["BranchId"]);
                    }
                    if (dr["BranchCode"] != null && dr["BranchCode"] != System.DBNull.Value)
                    {
                        b.BranchCode = Convert.ToString(dr["BranchCode"]);
                    }
                    if (dr["BranchName"] != null && dr["BranchName"] != System.DBNull.Value)
                    {
                        b.BranchName = Convert.ToString(dr["BranchName"]);
                    }
                    if (dr["SubDepartmentTokenName"] != null && dr["SubDepartmentTokenName"] != System.DBNull.Value)
                    {
                        b.SubDepartmentTokenName = Convert.ToString(dr["SubDepartmentTokenName"]);
                    }


                    ls.Add(b);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the caller's columns, optionally one page of them, and maps rows with the
        /// ToList extension instead of by hand. The columns text becomes the select list and may
        /// use alias A, e.g. "A.SubDepartmentID, A.SubDepartmentName".
        /// </summary>
        public List<view_HRSubDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging applies only when take is positive: any take of zero or below loads the
                // whole filtered result and ignores skip. So take 0 with skip 20 returns all rows,
                // while take 25 with skip 50 asks GetDataRows for a page.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_HRSubDepartment" + "] A " + condition, parameters);
                }
                else
                {
                    // Skip comes before take in this call; how the page is cut from the result is
                    // up to GetDataRows.
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[" + "view_HRSubDepartment" + "] A " + condition, skip, take, parameters);
                }
                // Only the selected columns reach ToList, so properties for columns not in the
                // select list get nothing from this query.
                return dt.ToList<view_HRSubDepartment>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as one object, or null when nothing matches; extra
        /// matches are ignored, so the row chosen depends on the order the context returns.
        /// </summary>
        public view_HRSubDepartment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_HRSubDepartment" + "] A " + condition, parameters);
                // The object is built only when at least one row came back, so the null return
                // below is the only result for an empty set.
                if (dt.Rows.Count > 0)
                {
                    view_HRSubDepartment b = new view_HRSubDepartment();
                    // The loop exists only to reach the first row; the break at its end means the
                    // body runs at most once.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["SubDepartmentID"] != null && dr["SubDepartmentID"] != System.DBNull.Value)
                        {
                            b.SubDepartmentID = (System.Guid)(dr["SubDepartmentID"]);
                        }
                        if (dr["FK_DepartmentID"] != null && dr["FK_DepartmentID"] != System.DBNull.Value)
                        {
                            b.FK_DepartmentID = (System.Guid)(dr["FK_DepartmentID"]);
                        }
                        if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"] != System.DBNull.Value)
                        {
                            b.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
                        }
                        if (dr["SubDepartmentDescription"] != null && dr["SubDepartmentDescription"] != System.DBNull.Value)
                        {
                            b.SubDepartmentDescription = Convert.ToString(dr["SubDepartmentDescription"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != System.DBNull.Value)
                        {
                            b.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                        {
                            b.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != System.DBNull.Value)
                        {
                            b.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        }
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != System.DBNull.Value)
                        {
                            b.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                        {
                            b.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["RowVersion"] != null && dr["RowVersion"] != System.DBNull.Value)
                        {
                            b.RowVersion = (byte[])(dr["RowVersion"]);
                        }
                        if (dr["DepartmentShortCode"] != null && dr["DepartmentShortCode"] != System.DBNull.Value)
                        {
                            b.DepartmentShortCode = Convert.ToString(dr["DepartmentShortCode"]);
                        }
                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != System.DBNull.Value)
                        {
                            b.DepartmentName = Convert.ToString(dr["DepartmentName"]);
                        }
                        if (dr["ShortCode"] != null && dr["ShortCode"] != System.DBNull.Value)
                        {
                            b.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }
                        if (dr["OrganizationName"] != null && dr["OrganizationName"] != System.DBNull.Value)
                        {
                            b.OrganizationName = Convert.ToString(dr["OrganizationName"]);
                        }
                        if (dr["ShortName"] != null && dr["ShortName"] != System.DBNull.Value)
                        {
                            b.ShortName = Convert.ToString(dr["ShortName"]);
                        }
                        if (dr["CreateFullname"] != null && dr["CreateFullname"] != System.DBNull.Value)
                        {
                            b.CreateFullname = Convert.ToString(dr["CreateFullname"]);
                        }
                        if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != System.DBNull.Value)
                        {
                            b.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                        }
                        if (dr["OrganizationID"] != null && dr["OrganizationID"] != System.DBNull.Value)
                        {
                            b.OrganizationID = (System.Guid)(dr["OrganizationID"]);
                        }
                        if (dr["BranchId"] != null && dr["BranchId"] != System.DBNull.Value)
                        {
                            b.BranchId = Convert.ToInt32(dr["BranchId"]);
                        }
                        if (dr["BranchCode"] != null && dr["BranchCode"] != System.DBNull.Value)
                        {
                            b.BranchCode = Convert.ToString(dr["BranchCode"]);
                        }
                        if (dr["BranchName"] != null && dr["BranchName"] != System.DBNull.Value)
                        {
                            b.BranchName = Convert.ToString(dr["BranchName"]);
                        }
                        if (dr["SubDepartmentTokenName"] != null && dr["SubDepartmentTokenName"] != System.DBNull.Value)
                        {
                            b.SubDepartmentTokenName = Convert.ToString(dr["SubDepartmentTokenName"]);
                        }


                        // Ends the loop after the first row, so later rows are never mapped.
                        break;
                    }
                    return b;
                }
                // No match yields null, not an empty object; callers must check for it.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object counterpart of GetListObjectLimit: it selects only the given columns,
        /// never pages, and returns null for an empty result.
        /// </summary>
        public view_HRSubDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_HRSubDepartment" + "] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Mapping is left to the ToObject extension; which row it reads when several
                    // match is decided there, not here.
                    return dt.ToObject<view_HRSubDepartment>();
                }
                // An empty result returns null without calling ToObject.
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
