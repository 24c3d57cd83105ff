/*
 * Exposes view_SysFunctionGroupAccount through seven queries: schema-only and filtered forms for
 * DataTable and List, a list taking columns, take and skip, and two single-object reads.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SysFunctionGroupAccount view, as MVIewsysfunctiongroupaccount implements it.
    /// </summary>
    public interface IVIewsysfunctiongroupaccount
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_SysFunctionGroupAccount> GetListObject(string schema);
        List<view_SysFunctionGroupAccount> GetListObject(string schema,string condition, params object[] parameters);
        /// <summary>
        /// With no values after skip, parameters is an empty array, and a lone object[] argument in
        /// that position is used as the array itself.
        /// </summary>
        List<view_SysFunctionGroupAccount> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters);
        view_SysFunctionGroupAccount GetObject(string schema, string condition, params object[] parameters);
        view_SysFunctionGroupAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
