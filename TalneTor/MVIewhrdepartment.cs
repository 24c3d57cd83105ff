/*
 * Reads HR department rows from the view_HRDepartment view in a schema chosen by the caller. It
 * returns them as a raw DataTable, as a list of view_HRDepartment objects, or as a single object.
 * Every method builds a SELECT by joining the schema name, the bracketed view name and, where
 * given, a SQL tail from the caller, then runs it through the injected IDataContext. The full-row
 * list and single-object methods copy each column into the object by hand and skip DBNull values.
 * The Limit variants select only the requested columns and hand the DataTable to
 * MapperExtensionClass instead. Exceptions from the data context or from the column conversions
 * reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public class MVIewhrdepartment : IVIewhrdepartment
    {
        /// <summary>
        /// Set once in the constructor and shared by every query method, so each call runs against
        /// whatever connection or transaction state this context carries.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Takes the data context as a constructor argument, so the caller decides which database
        /// and context instance the queries use; the argument is stored without a null check.
        /// </summary>
        public MVIewhrdepartment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the view as an untyped DataTable, with no filter and no
        /// parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is inserted as raw text without brackets, so a schema of dbo gives
                // SELECT * FROM dbo.[view_HRDepartment].
                string stringsqlSelect = "SELECT * FROM " + schema + ".[view_HRDepartment]";

                return _dataContext.GetData(stringsqlSelect);
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the data context's own error.
                throw;
            }
        }
        /// <summary>
        /// The condition text is appended after a single space, so it must be a complete SQL tail
        /// such as a WHERE or ORDER BY clause; the parameters are passed through to GetData
        /// untouched.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the other overloads, this query gives the view no alias A, so a condition
                // written against A.column fits the other methods but not this one.
                string stringsqlSelect = "SELECT * FROM " + schema + ".[view_HRDepartment] " + condition;

                return _dataContext.GetData(stringsqlSelect, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads every row of the view and maps each one into a new view_HRDepartment, copying the
        /// columns field by field.
        /// </summary>
        public List<view_HRDepartment> GetListObject(string schema)
        {
            try
            {
                string stringsqlSelect = "SELECT * FROM " + schema + ".[view_HRDepartment]";

                // All rows are loaded into memory before mapping starts, so the list holds the
                // whole view at once.
                var dt = _dataContext.GetData(stringsqlSelect);
                var listResult = new List<view_HRDepartment>();
                view_HRDepartment row;
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh object for each row keeps rows from sharing state; a column left
                    // unset keeps the property's default value.
                    row = new view_HRDepartment();

                    // Each column is copied only when it holds a value. DBNull.Value is a single
                    // shared instance, so the reference comparison is enough to spot SQL NULLs,
                    // and the property then keeps its default. A column name absent from the
                    // result set makes the indexer throw.
                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                    {
                        // A direct cast, not a Convert call, so the column must already arrive as
                        // a Guid; any other stored type throws InvalidCastException.
                        row.DepartmentID = ((System.Guid)dr["DepartmentID"]);
                    }

                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        // Convert.ToString accepts any column type, so text columns map even if
                        // the view returns them in another type.
                        row.ShortCode = (System.Convert.ToString(dr["ShortCode"]));
                    }

                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        row.FK_OrganizationID = ((System.Guid)dr["FK_OrganizationID"]);
                    }

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        row.DepartmentName = (System.Convert.ToString(dr["DepartmentName"]));
                    }

                    if (dr["FK_DepartmentType"] != null && dr["FK_DepartmentType"] != DBNull.Value)
                    {
                        row.FK_DepartmentType = (System.Convert.ToString(dr["FK_DepartmentType"]));
                    }

                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime column as is and parses a string
                        // column with the current culture.
                        row.CreatedDate = System.Convert.ToDateTime(dr["CreatedDate"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        row.CreateUser = (System.Convert.ToString(dr["CreateUser"]));
                    }

                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        row.LastModifyDate = System.Convert.ToDateTime(dr["LastModifyDate"]);
                    }

                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        row.LastModifyUser = (System.Convert.ToString(dr["LastModifyUser"]));
                    }

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit column directly; for a numeric column, zero
                        // gives false and any other value gives true.
                        row.Inactive = System.Convert.ToBoolean(dr["Inactive"]);
                    }

                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        // The raw byte array is cast from the cell, so the column must be binary,
                        // such as a rowversion column.
                        row.RowVersion = (Byte[])dr["RowVersion"];
                    }

                    if (dr["AttendanceBonus"] != null && dr["AttendanceBonus"] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws OverflowException when a wider numeric value
                        // falls outside the Int32 range.
                        row.AttendanceBonus = System.Convert.ToInt32(dr["AttendanceBonus"]);
                    }

                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                    {
                        row.CreateUserFullName = (System.Convert.ToString(dr["CreateUserFullName"]));
                    }

                    if (dr["LastModifyUserFullName"] != null && dr["LastModifyUserFullName"] != DBNull.Value)
                    {
                        row.LastModifyUserFullName = (System.Convert.ToString(dr["LastModifyUserFullName"]));
                    }

                    if (dr["DepartmentTypeName"] != null && dr["DepartmentTypeName"] != DBNull.Value)
                    {
                        row.DepartmentTypeName = (System.Convert.ToString(dr["DepartmentTypeName"]));
                    }

                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                    {
                        row.OrganizationName = (System.Convert.ToString(dr["OrganizationName"]));
                    }

                    if (dr["CompanyShortCode"] != null && dr["CompanyShortCode"] != DBNull.Value)
                    {
                        row.CompanyShortCode = (System.Convert.ToString(dr["CompanyShortCode"]));
                    }

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        row.ShortName = (System.Convert.ToString(dr["ShortName"]));
                    }

                    if (dr["FK_Branch"] != null && dr["FK_Branch"] != DBNull.Value)
                    {
                        // Read as an Int32, unlike the Guid-typed foreign keys above, so this
                        // column must hold a whole number that fits in an int.
                        row.FK_Branch = System.Convert.ToInt32(dr["FK_Branch"]);
                    }

                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                    {
                        row.BranchName = (System.Convert.ToString(dr["BranchName"]));
                    }

                    if (dr["BranchCode"] != null && dr["BranchCode"] != DBNull.Value)
                    {
                        row.BranchCode = (System.Convert.ToString(dr["BranchCode"]));
                    }

                    if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
                    {
                        row.MitaCode = (System.Convert.ToString(dr["MitaCode"]));
                    }

                    // Rows are added in the order the DataTable returns them; with no ORDER BY
                    // that order is whatever the database yields.
                    listResult.Add(row);
                }
                // A view with no rows gives an empty list, not null.
                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the overload above, but the view is aliased A and the caller's SQL tail
        /// and parameters narrow or order the rows.
        /// </summary>
        public List<view_HRDepartment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // For example, with schema dbo and condition WHERE A.Inactive = 0 the text becomes
                // SELECT A.* FROM dbo.[view_HRDepartment] A WHERE A.Inactive = 0.
                string stringsqlSelect = "SELECT A.* FROM " + schema + ".[view_HRDepartment] A " + condition;

                var dt = _dataContext.GetData(stringsqlSelect, parameters);
                var listResult = new List<view_HRDepartment>();
                view_HRDepartment row;
                // The field copying below repeats the block in the overload without a condition; a
                // column added to the view must be added to both, and to GetObject.
                foreach (DataRow dr in dt.Rows)
                {
                    row = new view_HRDepartment();

                    if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                    {
                        row.DepartmentID = ((System.Guid)dr["DepartmentID"]);
                    }

                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        row.ShortCode = (System.Convert.ToString(dr["ShortCode"]));
                    }

                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        row.FK_OrganizationID = ((System.Guid)dr["FK_OrganizationID"]);
                    }

                    if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                    {
                        row.DepartmentName = (System.Convert.ToString(dr["DepartmentName"]));
                    }

                    if (dr["FK_DepartmentType"] != null && dr["FK_DepartmentType"] != DBNull.Value)
                    {
                        row.FK_DepartmentType = (System.Convert.ToString(dr["FK_DepartmentType"]));
                    }

                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        row.CreatedDate = System.Convert.ToDateTime(dr["CreatedDate"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        row.CreateUser = (System.Convert.ToString(dr["CreateUser"]));
                    }

                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        row.LastModifyDate = System.Convert.ToDateTime(dr["LastModifyDate"]);
                    }

                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        row.LastModifyUser = (System.Convert.ToString(dr["LastModifyUser"]));
                    }

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        row.Inactive = System.Convert.ToBoolean(dr["Inactive"]);
                    }

                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        row.RowVersion = (Byte[])dr["RowVersion"];
                    }

                    if (dr["AttendanceBonus"] != null && dr["AttendanceBonus"] != DBNull.Value)
                    {
                        row.AttendanceBonus = System.Convert.ToInt32(dr["AttendanceBonus"]);
                    }

                    if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                    {
                        row.CreateUserFullName = (System.Convert.ToString(dr["CreateUserFullName"]));
                    }

                    if (dr["LastModifyUserFullName"] != null && dr["LastModifyUserFullName"] != DBNull.Value)
                    {
                        row.LastModifyUserFullName = (System.Convert.ToString(dr["LastModifyUserFullName"]));
                    }

                    if (dr["DepartmentTypeName"] != null && dr["DepartmentTypeName"] != DBNull.Value)
                    {
                        row.DepartmentTypeName = (System.Convert.ToString(dr["DepartmentTypeName"]));
                    }

                    if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                    {
                        row.OrganizationName = (System.Convert.ToString(dr["OrganizationName"]));
                    }

                    if (dr["CompanyShortCode"] != null && dr["CompanyShortCode"] != DBNull.Value)
                    {
                        row.CompanyShortCode = (System.Convert.ToString(dr["CompanyShortCode"]));
                    }

                    if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                    {
                        row.ShortName = (System.Convert.ToString(dr["ShortName"]));
                    }

                    if (dr["FK_Branch"] != null && dr["FK_Branch"] != DBNull.Value)
                    {
                        row.FK_Branch = System.Convert.ToInt32(dr["FK_Branch"]);
                    }

                    if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                    {
                        row.BranchName = (System.Convert.ToString(dr["BranchName"]));
                    }

                    if (dr["BranchCode"] != null && dr["BranchCode"] != DBNull.Value)
                    {
                        row.BranchCode = (System.Convert.ToString(dr["BranchCode"]));
                    }

                    if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
                    {
                        row.MitaCode = (System.Convert.ToString(dr["MitaCode"]));
                    }

                    listResult.Add(row);
                }
                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns only the requested columns and can page the result; mapping is left to
        /// MapperExtensionClass, so columns left out of the columns list are not filled here.
        /// </summary>
        public List<view_HRDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable dt;
            try
            {
                // The first test alone decides the branch: a take of zero or less reads every row
                // and ignores skip, while a positive take pages. For example, take 0 with skip 20
                // still returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns text is inserted as written, so it may use the alias A, for
                    // example A.DepartmentID, A.DepartmentName.
                    string stringSqlSelect = "SELECT " + columns + " FROM " + schema + ".[view_HRDepartment] A " + condition;
                    dt = _dataContext.GetData(stringSqlSelect, parameters);
                }
                else
                {
                    string stringSqlSelect = "SELECT " + columns + " FROM " + schema + ".[view_HRDepartment] A " + condition;
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order. With take 10 and skip 20 it is called as (sql, 20, 10,
                    // parameters).
                    dt = _dataContext.GetDataRows(stringSqlSelect, skip, take, parameters);
                }
                // Both branches share this mapping step, so the paged and unpaged results are
                // converted the same way.
                return MapperExtensionClass.ToList<view_HRDepartment>(dt);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first matching row as an object, or null when the query matches nothing.
        /// </summary>
        public view_HRDepartment GetObject(string schema, string condition, params object[] parameters)
        {
            DataTable dt;
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[view_HRDepartment] A " + condition;

                dt = _dataContext.GetData(sqlSelect, parameters);

                // Checking the row count first lets the method return null rather than an object
                // with only default values.
                if (dt.Rows.Count > 0)
                {
                    view_HRDepartment result = new view_HRDepartment();
                    // The loop is only a way to reach the first row: the break at its end stops
                    // after one pass, so any further matches are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DepartmentID"] != null && dr["DepartmentID"] != DBNull.Value)
                        {
                            result.DepartmentID = ((System.Guid)dr["DepartmentID"]);
                        }

                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            result.ShortCode = (System.Convert.ToString(dr["ShortCode"]));
                        }

                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                        {
                            result.FK_OrganizationID = ((System.Guid)dr["FK_OrganizationID"]);
                        }

                        if (dr["DepartmentName"] != null && dr["DepartmentName"] != DBNull.Value)
                        {
                            result.DepartmentName = (System.Convert.ToString(dr["DepartmentName"]));
                        }

                        if (dr["FK_DepartmentType"] != null && dr["FK_DepartmentType"] != DBNull.Value)
                        {
                            result.FK_DepartmentType = (System.Convert.ToString(dr["FK_DepartmentType"]));
                        }

                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            result.CreatedDate = System.Convert.ToDateTime(dr["CreatedDate"]);
                        }

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            result.CreateUser = (System.Convert.ToString(dr["CreateUser"]));
                        }

                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        {
                            result.LastModifyDate = System.Convert.ToDateTime(dr["LastModifyDate"]);
                        }

                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        {
                            result.LastModifyUser = (System.Convert.ToString(dr["LastModifyUser"]));
                        }

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            result.Inactive = System.Convert.ToBoolean(dr["Inactive"]);
                        }

                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        {
                            result.RowVersion = (Byte[])dr["RowVersion"];
                        }

                        if (dr["AttendanceBonus"] != null && dr["AttendanceBonus"] != DBNull.Value)
                        {
                            result.AttendanceBonus = System.Convert.ToInt32(dr["AttendanceBonus"]);
                        }

                        if (dr["CreateUserFullName"] != null && dr["CreateUserFullName"] != DBNull.Value)
                        {
                            result.CreateUserFullName = (System.Convert.ToString(dr["CreateUserFullName"]));
                        }

                        if (dr["LastModifyUserFullName"] != null && dr["LastModifyUserFullName"] != DBNull.Value)
                        {
                            result.LastModifyUserFullName = (System.Convert.ToString(dr["LastModifyUserFullName"]));
                        }

                        if (dr["DepartmentTypeName"] != null && dr["DepartmentTypeName"] != DBNull.Value)
                        {
                            result.DepartmentTypeName = (System.Convert.ToString(dr["DepartmentTypeName"]));
                        }

                        if (dr["OrganizationName"] != null && dr["OrganizationName"] != DBNull.Value)
                        {
                            result.OrganizationName = (System.Convert.ToString(dr["OrganizationName"]));
                        }

                        if (dr["CompanyShortCode"] != null && dr["CompanyShortCode"] != DBNull.Value)
                        {
                            result.CompanyShortCode = (System.Convert.ToString(dr["CompanyShortCode"]));
                        }

                        if (dr["ShortName"] != null && dr["ShortName"] != DBNull.Value)
                        {
                            result.ShortName = (System.Convert.ToString(dr["ShortName"]));
                        }

                        if (dr["FK_Branch"] != null && dr["FK_Branch"] != DBNull.Value)
                        {
                            result.FK_Branch = System.Convert.ToInt32(dr["FK_Branch"]);
                        }

                        if (dr["BranchName"] != null && dr["BranchName"] != DBNull.Value)
                        {
                            result.BranchName = (System.Convert.ToString(dr["BranchName"]));
                        }

                        if (dr["BranchCode"] != null && dr["BranchCode"] != DBNull.Value)
                        {
                            result.BranchCode = (System.Convert.ToString(dr["BranchCode"]));
                        }

                        if (dr["MitaCode"] != null && dr["MitaCode"] != DBNull.Value)
                        {
                            result.MitaCode = (System.Convert.ToString(dr["MitaCode"]));
                        }

                        // Leaving after the first row means that, with several matches, the result
                        // depends on row order; an ORDER BY in the condition controls which row
                        // wins.
                        break;
                    }
                    return result;
                }
                else
                {
                    // Null, not an empty object, tells the caller that no row matched.
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object form of GetListObjectLimit: selects the given columns with the caller's
        /// condition and has MapperExtensionClass build the object, with no paging.
        /// </summary>
        public view_HRDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            DataTable dt;
            try
            {
                string sqlSelect = "SELECT " + columns + " FROM " + schema + ".[view_HRDepartment] A " + condition;
                dt = _dataContext.GetData(sqlSelect, parameters);

                if (dt.Rows.Count > 0)
                {
                    // Reached only when at least one row came back, so the mapper never sees an
                    // empty table from this method.
                    return MapperExtensionClass.ToObject<view_HRDepartment>(dt);
                }
                else
                {
                    // As in GetObject, no matching row gives null.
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
