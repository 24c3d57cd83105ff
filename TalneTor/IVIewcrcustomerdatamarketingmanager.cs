/*
 * Declares a read-only contract over view_CRCustomerDataMarketingManager for a schema chosen by
 * the caller, covering DataTable reads, typed lists, paging and single-object lookups.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrcustomerdatamarketingmanager
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataMarketingManager> GetListObject(string schema);
        List<view_CRCustomerDataMarketingManager> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paging passes take before skip, so the fourth page of 10 rows is take 10, skip 30;
        /// columns limits the fields returned.
        /// </summary>
        List<view_CRCustomerDataMarketingManager> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCustomerDataMarketingManager GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomerDataMarketingManager GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
