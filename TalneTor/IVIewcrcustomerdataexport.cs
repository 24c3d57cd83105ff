/*
 * Declares the schema-qualified read contract for view_CRCustomerDataExport, with full, filtered
 * and paged list reads plus single-object lookups by condition.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrcustomerdataexport
    {
        /// <summary>
        /// The DataTable overloads return untyped rows, while GetListObject returns
        /// view_CRCustomerDataExport instances for the same arguments.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataExport> GetListObject(string schema);
        List<view_CRCustomerDataExport> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataExport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCustomerDataExport GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomerDataExport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
