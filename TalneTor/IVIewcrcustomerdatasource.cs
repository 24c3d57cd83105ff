/*
 * Declares reads of view_CRCustomerDataSource rows under a schema string, as a DataTable, a list
 * or a single object, with no insert, update or delete members.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewcrcustomerdatasource
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A call with only a schema and a condition passes an empty parameter array and still
        /// binds here.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataSource> GetListObject(string schema);
        List<view_CRCustomerDataSource> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCustomerDataSource GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomerDataSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
