/*
 * Declares read operations for view_MenuFunctionAccount, where each query comes as an untyped
 * DataTable or as typed lists and single objects in the named schema.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MenuFunctionAccount view, as MVIewmenufunctionaccount implements it.
    /// </summary>
    public interface IVIewmenufunctionaccount
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The condition string and its values are separate arguments; the values go in the params
        /// array and can be left out when none are needed.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MenuFunctionAccount> GetListObject(string schema);
        List<view_MenuFunctionAccount> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MenuFunctionAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MenuFunctionAccount GetObject(string schema, string condition, params object[] parameters);
        view_MenuFunctionAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
