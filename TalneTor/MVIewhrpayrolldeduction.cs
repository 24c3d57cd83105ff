/*
 * Reads payroll deduction rows from the view_HRPayrollDeduction view in a caller-chosen schema and
 * returns them as a raw DataTable, a list of view_HRPayrollDeduction objects, or a single object.
 * Every method builds a SELECT string from the schema, an optional caller-supplied condition and,
 * in the Limit variants, a caller-supplied column list. It runs that string through the injected
 * IDataContext. The GetListObject overloads and GetObject map each column by hand, while the Limit
 * variants hand conversion to the ToList and ToObject extensions. No state is kept between calls
 * apart from the data context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Linq;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewhrpayrolldeduction with read-only access: every method issues a SELECT and
    /// none writes to the database.
    /// </summary>
    public class MVIewhrpayrolldeduction : IVIewhrpayrolldeduction
    {
        /// <summary>
        /// Set once in the constructor and used by every query method, so all reads share whatever
        /// connection handling the context provides.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given with no null check. A null context only surfaces as a
        /// NullReferenceException on the first query.
        /// </summary>
        public MVIewhrpayrolldeduction(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// The schema text goes in front of the bracketed view name unchanged. For example, schema
        /// "dbo" produces "SELECT * FROM dbo.[view_HRPayrollDeduction]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_HRPayrollDeduction]", schema));
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see the data context's error directly.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended directly after the view name with no table alias. Column
        /// references in it must therefore be unqualified, unlike the overloads below that alias
        /// the view as A. The parameters are passed through to GetData for whatever placeholders
        /// the condition uses.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_HRPayrollDeduction] {1}", schema, condition), parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns every row of the view, mapped field by field. The same mapping block is repeated
        /// in the conditioned overload and in GetObject, so a column added to the view must be
        /// added in all three places.
        /// </summary>
        public List<view_HRPayrollDeduction> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_HRPayrollDeduction]", schema));
                // A query that returns no rows yields an empty list, not null.
                List<view_HRPayrollDeduction> list = new List<view_HRPayrollDeduction>();
                // One object is produced per row, in the order the rows come back. No ORDER BY is
                // applied here, so that order is up to the database.
                foreach (DataRow row in dataTable.Rows)
                {
                    view_HRPayrollDeduction viewhrpayrolldeductionObject = new view_HRPayrollDeduction();
                    // Each column is read by name. A NULL value leaves the property at its
                    // default. If the result lacks a named column at all, the DataRow indexer
                    // throws ArgumentException, so the view must expose every column read below.
                    if (row["DeductionID"] != null && row["DeductionID"] != DBNull.Value)
                    {
                        // This is a direct unbox, not a conversion, so the stored value must
                        // already be a Guid. Any other type throws InvalidCastException.
                        viewhrpayrolldeductionObject.DeductionID = (Guid)row["DeductionID"];
                    }
                    if (row["FK_DeductionTypeID"] != null && row["FK_DeductionTypeID"] != DBNull.Value)
                    {
                        // The foreign key is read as text through Convert.ToString, whatever its
                        // column type in the view.
                        viewhrpayrolldeductionObject.FK_DeductionTypeID = Convert.ToString(row["FK_DeductionTypeID"]);
                    }
                    if (row["Amount"] != null && row["Amount"] != DBNull.Value)
                    {
                        // Convert.ToDecimal also accepts other numeric types. For example, a
                        // double 12.5 becomes 12.5m.
                        viewhrpayrolldeductionObject.Amount = Convert.ToDecimal(row["Amount"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime through unchanged and parses a
                        // string value using the current culture.
                        viewhrpayrolldeductionObject.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // A bit column arrives as a bool. A numeric value converts as nonzero to
                        // true and zero to false.
                        viewhrpayrolldeductionObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        // The cast assigns the same array held in the row rather than a copy, so
                        // changing its bytes also changes the DataTable's value.
                        viewhrpayrolldeductionObject.RowVersion = (byte[])(row["RowVersion"]);
                    }
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
                    {
                        // The employee key is kept as text, like the deduction type key above.
                        viewhrpayrolldeductionObject.FK_EmployeeId = Convert.ToString(row["FK_EmployeeId"]);
                    }
                    if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.CRFullName = Convert.ToString(row["CRFullName"]);
                    }
                    if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.MDFullName = Convert.ToString(row["MDFullName"]);
                    }
                    if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.DeductionName = Convert.ToString(row["DeductionName"]);
                    }
                    if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                    {
                        // Same boolean rule as Inactive: nonzero or true maps to true.
                        viewhrpayrolldeductionObject.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds non-integral values to the nearest even integer:
                        // 12.6 gives 13 and 12.5 gives 12. Values outside the Int32 range throw
                        // OverflowException.
                        viewhrpayrolldeductionObject.CCCode = Convert.ToInt32(row["CCCode"]);
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    // The object is added even when every column was NULL, giving an entry whose
                    // properties all hold their defaults.
                    list.Add(viewhrpayrolldeductionObject);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The view is aliased as A, so the condition can qualify columns. For example, "WHERE
        /// A.Inactive = 0 ORDER BY A.CreatedDate" returns active rows oldest first, and the list
        /// keeps that order. The mapping is identical to the unconditioned overload.
        /// </summary>
        public List<view_HRPayrollDeduction> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the view's own columns are selected (A.*), so columns from any JOIN in the
                // condition are not mapped.
                DataTable dataTable = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_HRPayrollDeduction] A {1}", schema, condition), parameters);
                // With no matching rows the result is an empty list.
                List<view_HRPayrollDeduction> list = new List<view_HRPayrollDeduction>();
                foreach (DataRow row in dataTable.Rows)
                {
                    view_HRPayrollDeduction viewhrpayrolldeductionObject = new view_HRPayrollDeduction();
                    if (row["DeductionID"] != null && row["DeductionID"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.DeductionID = (Guid)row["DeductionID"];
                    }
                    if (row["FK_DeductionTypeID"] != null && row["FK_DeductionTypeID"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.FK_DeductionTypeID = Convert.ToString(row["FK_DeductionTypeID"]);
                    }
                    if (row["Amount"] != null && row["Amount"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.Amount = Convert.ToDecimal(row["Amount"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.RowVersion = (byte[])(row["RowVersion"]);
                    }
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.FK_EmployeeId = Convert.ToString(row["FK_EmployeeId"]);
                    }
                    if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.CRFullName = Convert.ToString(row["CRFullName"]);
                    }
                    if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.MDFullName = Convert.ToString(row["MDFullName"]);
                    }
                    if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.DeductionName = Convert.ToString(row["DeductionName"]);
                    }
                    if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.CCCode = Convert.ToInt32(row["CCCode"]);
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductionObject.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    // Each row gets its own new object, so list entries never share state.
                    list.Add(viewhrpayrolldeductionObject);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller picks the columns, so only those come back. Conversion is done by the
        /// ToList&lt;view_HRPayrollDeduction&gt; extension, not by the per-column code above. As in
        /// the other methods, the view is aliased as A for the condition.
        /// </summary>
        public List<view_HRPayrollDeduction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Any take of zero or less selects the unpaged path, and skip is then ignored. For
                // example, take 0 with skip 40 returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData(string.Format(@"SELECT {0} FROM {1}.[view_HRPayrollDeduction] A {2}", columns, schema, condition), parameters);
                }
                else
                {
                    // Note the argument order skip then take, the reverse of this method's own
                    // parameters. For example, take 25 with skip 50 calls GetDataRows(query, 50,
                    // 25, parameters).
                    dataTable = _dataContext.GetDataRows(string.Format(@"SELECT {0} FROM {1}.[view_HRPayrollDeduction] A {2}", columns, schema, condition), skip, take, parameters);
                }
                return (dataTable).ToList<view_HRPayrollDeduction>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first matching row mapped to an object, or null when nothing matches. Which
        /// row is first depends on any ORDER BY in the condition.
        /// </summary>
        public view_HRPayrollDeduction GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_HRPayrollDeduction] A {1}", schema, condition), parameters);
                // Zero rows gives null rather than an empty object, so callers must check the
                // result before using it.
                if (dataTable.Rows.Count > 0)
                {
                    view_HRPayrollDeduction viewhrpayrolldeductionObject = new view_HRPayrollDeduction();
                    // The loop body runs at most once because of the break below. It serves only
                    // to get the first row.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["DeductionID"] != null && row["DeductionID"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.DeductionID = (Guid)row["DeductionID"];
                        }
                        if (row["FK_DeductionTypeID"] != null && row["FK_DeductionTypeID"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.FK_DeductionTypeID = Convert.ToString(row["FK_DeductionTypeID"]);
                        }
                        if (row["Amount"] != null && row["Amount"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.Amount = Convert.ToDecimal(row["Amount"]);
                        }
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                        }
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.RowVersion = (byte[])(row["RowVersion"]);
                        }
                        if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.FK_EmployeeId = Convert.ToString(row["FK_EmployeeId"]);
                        }
                        if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.CRFullName = Convert.ToString(row["CRFullName"]);
                        }
                        if (row["MDFullName"] != null && row["MDFullName"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.MDFullName = Convert.ToString(row["MDFullName"]);
                        }
                        if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.DeductionName = Convert.ToString(row["DeductionName"]);
                        }
                        if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                        }
                        if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                        }
                        if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.EmployeeName = Convert.ToString(row["EmployeeName"]);
                        }
                        if (row["CCCode"] != null && row["CCCode"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.CCCode = Convert.ToInt32(row["CCCode"]);
                        }
                        if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                        }
                        if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.DepartmentName = Convert.ToString(row["DepartmentName"]);
                        }
                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                        {
                            viewhrpayrolldeductionObject.ShortName = Convert.ToString(row["ShortName"]);
                        }
                        // Leaving after the first row means extra matches are ignored silently
                        // rather than raising an error.
                        break;
                    }
                    // The object is returned even if every mapped column was NULL.
                    return viewhrpayrolldeductionObject;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Combines the caller's column list with the A alias like GetListObjectLimit, but returns
        /// a single object or null. Conversion is done by the
        /// ToObject&lt;view_HRPayrollDeduction&gt; extension rather than the hand-written mapping.
        /// </summary>
        public view_HRPayrollDeduction GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(string.Format(@"SELECT {0} FROM {1}.[view_HRPayrollDeduction] A {2}", columns, schema, condition), parameters);
                // The empty check comes first, so ToObject is only reached when at least one row
                // exists.
                if (dataTable.Rows.Count > 0)
                {
                    return (dataTable).ToObject<view_HRPayrollDeduction>();
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
