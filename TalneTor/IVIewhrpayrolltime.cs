/*
 * Declares queries for view_HRPayrollTime rows in DataTable, typed list and single-object forms,
 * each scoped by schema.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpayrolltime
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRPayrollTime> GetListObject(string schema);
        List<view_HRPayrollTime> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged form of GetListObject: adds a column list and take and skip ints before the
        /// condition values.
        /// </summary>
        List<view_HRPayrollTime> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRPayrollTime GetObject(string schema, string condition, params object[] parameters);
        view_HRPayrollTime GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
