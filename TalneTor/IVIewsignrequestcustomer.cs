/*
 * Reads view_SignRequestCustomer as DataTable or typed results; all seven members take schema
 * first, and five of them also take a condition.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SignRequestCustomer view, as MVIewsignrequestcustomer implements it.
    /// </summary>
    public interface IVIewsignrequestcustomer
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_SignRequestCustomer> GetListObject(string schema);
        List<view_SignRequestCustomer> GetListObject(string schema, string condition, params object[] parameters);
        List<view_SignRequestCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_SignRequestCustomer GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Moving a call GetObject(schema, condition, value) with a string value to this name reads
        /// condition as columns and value as condition.
        /// </summary>
        view_SignRequestCustomer GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
