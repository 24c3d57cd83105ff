/*
 * Declares access to view_HRPayrollDeduction rows as a DataTable, a typed list, a paged list or a
 * single typed object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpayrolldeduction
    {
        /// <summary>
        /// Untyped read of the whole view for the schema. The overload below narrows it with a
        /// condition and positional values.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRPayrollDeduction> GetListObject(string schema);
        List<view_HRPayrollDeduction> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRPayrollDeduction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRPayrollDeduction GetObject(string schema, string condition, params object[] parameters);
        view_HRPayrollDeduction GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
