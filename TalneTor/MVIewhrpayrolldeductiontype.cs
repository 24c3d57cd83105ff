/*
 * Reads deduction type rows from the view_HRPayrollDeductionType view in a caller-chosen schema,
 * as a DataTable, a list of view_HRPayrollDeductionType objects, or a single object. It has the
 * same methods and query shapes as the payroll deduction reader: schema, optional condition and,
 * in the Limit variants, a column list are formatted into a SELECT run through the injected
 * IDataContext. Rows are mapped column by column in GetListObject and GetObject, and through the
 * ToList and ToObject extensions in the Limit variants.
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
    /// Implements IVIewhrpayrolldeductiontype. Every method only reads.
    /// </summary>
    public class MVIewhrpayrolldeductiontype : IVIewhrpayrolldeductiontype
    {
        /// <summary>
        /// Assigned in the constructor and shared by every query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewhrpayrolldeductiontype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// For example, schema "dbo" yields "SELECT * FROM dbo.[view_HRPayrollDeductionType]". The
        /// table is returned without any mapping.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_HRPayrollDeductionType]", schema));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the view name with no alias, so its column names must be
        /// unqualified here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_HRPayrollDeductionType] {1}", schema, condition), parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row of the view. The same block appears in the conditioned overload and in
        /// GetObject, and all three must change together when the view's columns change.
        /// </summary>
        public List<view_HRPayrollDeductionType> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[view_HRPayrollDeductionType]", schema));
                // No rows gives an empty list.
                List<view_HRPayrollDeductionType> list = new List<view_HRPayrollDeductionType>();
                foreach (DataRow row in dataTable.Rows)
                {
                    view_HRPayrollDeductionType viewhrpayrolldeductiontypeObject = new view_HRPayrollDeductionType();
                    // A NULL column leaves the property at its default. A column missing from the
                    // result makes the DataRow indexer throw ArgumentException.
                    if (row["DeductionTypeId"] != null && row["DeductionTypeId"] != DBNull.Value)
                    {
                        // The type key is read as text, the same form in which the deduction
                        // reader maps FK_DeductionTypeID.
                        viewhrpayrolldeductiontypeObject.DeductionTypeId = Convert.ToString(row["DeductionTypeId"]);
                    }
                    if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.DeductionName = Convert.ToString(row["DeductionName"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime value unchanged and parses strings
                        // with the current culture.
                        viewhrpayrolldeductiontypeObject.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Bit values arrive as bool, and numeric values map nonzero to true.
                        viewhrpayrolldeductiontypeObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                    }
                    if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.FullName = Convert.ToString(row["FullName"]);
                    }
                    // Rows whose columns are all NULL still add an object holding defaults.
                    list.Add(viewhrpayrolldeductiontypeObject);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The view is aliased as A, so the condition may use qualified names such as "WHERE
        /// A.Inactive = 0". The mapping matches the unconditioned overload.
        /// </summary>
        public List<view_HRPayrollDeductionType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only A.* is selected, so columns from any JOIN in the condition are not mapped.
                DataTable dataTable = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_HRPayrollDeductionType] A {1}", schema, condition), parameters);
                List<view_HRPayrollDeductionType> list = new List<view_HRPayrollDeductionType>();
                foreach (DataRow row in dataTable.Rows)
                {
                    view_HRPayrollDeductionType viewhrpayrolldeductiontypeObject = new view_HRPayrollDeductionType();
                    if (row["DeductionTypeId"] != null && row["DeductionTypeId"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.DeductionTypeId = Convert.ToString(row["DeductionTypeId"]);
                    }
                    if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.DeductionName = Convert.ToString(row["DeductionName"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                    }
                    if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                    {
                        viewhrpayrolldeductiontypeObject.FullName = Convert.ToString(row["FullName"]);
                    }
                    // Each row gets a new object, so list entries share no state.
                    list.Add(viewhrpayrolldeductiontypeObject);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller picks the columns, and the ToList&lt;view_HRPayrollDeductionType&gt;
        /// extension converts the table instead of the hand-written mapping.
        /// </summary>
        public List<view_HRPayrollDeductionType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Take of zero or less skips paging and ignores skip. For example, take -1 with
                // skip 10 returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData(string.Format(@"SELECT {0} FROM {1}.[view_HRPayrollDeductionType] A {2}", columns, schema, condition), parameters);
                }
                else
                {
                    // GetDataRows takes skip before take. For example, take 20 with skip 0 calls
                    // GetDataRows(query, 0, 20, parameters).
                    dataTable = _dataContext.GetDataRows(string.Format(@"SELECT {0} FROM {1}.[view_HRPayrollDeductionType] A {2}", columns, schema, condition), skip, take, parameters);
                }
                return (dataTable).ToList<view_HRPayrollDeductionType>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first matching row as an object, or null when there is none. An ORDER BY in
        /// the condition decides which row is first.
        /// </summary>
        public view_HRPayrollDeductionType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[view_HRPayrollDeductionType] A {1}", schema, condition), parameters);
                // The zero-row case returns null, so callers must check before using the result.
                if (dataTable.Rows.Count > 0)
                {
                    view_HRPayrollDeductionType viewhrpayrolldeductiontypeObject = new view_HRPayrollDeductionType();
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["DeductionTypeId"] != null && row["DeductionTypeId"] != DBNull.Value)
                        {
                            viewhrpayrolldeductiontypeObject.DeductionTypeId = Convert.ToString(row["DeductionTypeId"]);
                        }
                        if (row["DeductionName"] != null && row["DeductionName"] != DBNull.Value)
                        {
                            viewhrpayrolldeductiontypeObject.DeductionName = Convert.ToString(row["DeductionName"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            viewhrpayrolldeductiontypeObject.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            viewhrpayrolldeductiontypeObject.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            viewhrpayrolldeductiontypeObject.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["IsAddition"] != null && row["IsAddition"] != DBNull.Value)
                        {
                            viewhrpayrolldeductiontypeObject.IsAddition = Convert.ToBoolean(row["IsAddition"]);
                        }
                        if (row["FullName"] != null && row["FullName"] != DBNull.Value)
                        {
                            viewhrpayrolldeductiontypeObject.FullName = Convert.ToString(row["FullName"]);
                        }
                        // Only the first row is mapped, and any further matches are ignored
                        // without error.
                        break;
                    }
                    return viewhrpayrolldeductiontypeObject;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the caller's column list against the view aliased as A. It returns null for no
        /// rows; otherwise ToObject&lt;view_HRPayrollDeductionType&gt; builds the result from the
        /// table.
        /// </summary>
        public view_HRPayrollDeductionType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(string.Format(@"SELECT {0} FROM {1}.[view_HRPayrollDeductionType] A {2}", columns, schema, condition), parameters);
                // Checking the row count first keeps ToObject from ever being called on an empty
                // table.
                if (dataTable.Rows.Count > 0)
                {
                    return (dataTable).ToObject<view_HRPayrollDeductionType>();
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
