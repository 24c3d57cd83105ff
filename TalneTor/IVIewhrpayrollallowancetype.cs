/*
 * Declares the read contract for view_HRPayrollAllowanceType rows. Overloads pair an unfiltered
 * form with a condition-plus-values form for tables, lists and objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpayrollallowancetype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRPayrollAllowanceType> GetListObject(string schema);
        List<view_HRPayrollAllowanceType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a column list and take and skip counts before the condition values, for fetching
        /// one page of typed rows.
        /// </summary>
        List<view_HRPayrollAllowanceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRPayrollAllowanceType GetObject(string schema, string condition, params object[] parameters);
        view_HRPayrollAllowanceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
