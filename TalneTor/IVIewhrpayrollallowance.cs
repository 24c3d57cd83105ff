/*
 * Declares queries for view_HRPayrollAllowance rows, returned as an untyped DataTable or as typed
 * objects, each scoped by schema and optionally filtered by condition.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpayrollallowance
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRPayrollAllowance> GetListObject(string schema);
        List<view_HRPayrollAllowance> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRPayrollAllowance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRPayrollAllowance GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Single-object variant with a column list but no paging arguments. The condition values
        /// come last.
        /// </summary>
        view_HRPayrollAllowance GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
