/*
 * Declares a read-only contract for view_CRCustomerFile rows under a schema string: DataTable and
 * list reads, a list read with take and skip, and single-object reads.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewcrcustomerfile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerFile> GetListObject(string schema);
        List<view_CRCustomerFile> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRCustomerFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The only single-row lookup is by a condition and parameter values.
        /// </summary>
        view_CRCustomerFile GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomerFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
