/*
 * Declares a read-only contract for view_CRCustomer rows under a schema string, returning a
 * DataTable, a list or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewcrcustomer
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomer> GetListObject(string schema);
        List<view_CRCustomer> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Single rows are found only by a condition string with parameter values, as there is no
        /// key overload.
        /// </summary>
        view_CRCustomer GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomer GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
