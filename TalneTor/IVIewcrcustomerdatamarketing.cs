/*
 * Declares query-only access to view_CRCustomerDataMarketing rows; each member takes the schema
 * first, and none of them change data.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrcustomerdatamarketing
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataMarketing> GetListObject(string schema);
        List<view_CRCustomerDataMarketing> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip, so fetching rows 61 to 90 passes 30 and then 60 after the
        /// columns and condition.
        /// </summary>
        List<view_CRCustomerDataMarketing> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCustomerDataMarketing GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomerDataMarketing GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
