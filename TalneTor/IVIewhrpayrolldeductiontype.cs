/*
 * Declares queries that read view_HRPayrollDeductionType rows by schema name, with an optional
 * condition and values, and return untyped tables or typed objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpayrolldeductiontype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRPayrollDeductionType> GetListObject(string schema);
        List<view_HRPayrollDeductionType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Columns chooses the fields, take and skip select the page, and the params values go with
        /// condition.
        /// </summary>
        List<view_HRPayrollDeductionType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRPayrollDeductionType GetObject(string schema, string condition, params object[] parameters);
        view_HRPayrollDeductionType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
