/*
 * Declares schema-qualified reads of view_CRCustomerDataMarketingTrackStatus, as untyped DataTable
 * rows or typed objects, with no insert, update or delete members.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrcustomerdatamarketingtrackstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataMarketingTrackStatus> GetListObject(string schema);
        List<view_CRCustomerDataMarketingTrackStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataMarketingTrackStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCustomerDataMarketingTrackStatus GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit combines a column list with a condition to fetch one object, and it has
        /// no take or skip since it returns a single item.
        /// </summary>
        view_CRCustomerDataMarketingTrackStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
