/*
 * Declares read methods for view_CRCustomerDataMarketingCare that return a DataTable, typed lists,
 * a paged list, or one object selected by condition, all for a schema named by the caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrcustomerdatamarketingcare
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataMarketingCare> GetListObject(string schema);
        List<view_CRCustomerDataMarketingCare> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataMarketingCare> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// With no key overload, a condition is needed to pick one row, and its values follow as
        /// trailing arguments.
        /// </summary>
        view_CRCustomerDataMarketingCare GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomerDataMarketingCare GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
