/*
 * Declares read-only access to view_CRCustomerDataCare, returning rows for a chosen schema as a
 * DataTable, as typed lists or as one object.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrcustomerdatacare
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataCare> GetListObject(string schema);
        List<view_CRCustomerDataCare> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The columns string narrows the selected fields, while take and skip bound the page, with
        /// take passed first.
        /// </summary>
        List<view_CRCustomerDataCare> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCustomerDataCare GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomerDataCare GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
