/*
 * Declares a read-only contract for view_CRContactCustomer rows under a schema string, returning a
 * DataTable, a list or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewcrcontactcustomer
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRContactCustomer> GetListObject(string schema);
        List<view_CRContactCustomer> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRContactCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The only single-row lookup is by a condition string and parameter values, because the
        /// interface has no key-based GetObject.
        /// </summary>
        view_CRContactCustomer GetObject(string schema, string condition, params object[] parameters);
        view_CRContactCustomer GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
