/*
 * Declares query access to view_CRCustomerDataSale by schema, with DataTable and typed reads, a
 * paged list, and single lookups by condition.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrcustomerdatasale
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataSale> GetListObject(string schema);
        List<view_CRCustomerDataSale> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take precedes skip, so rows 1 to 50 are take 50, skip 0.
        /// </summary>
        List<view_CRCustomerDataSale> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCustomerDataSale GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomerDataSale GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
