/*
 * Declares reads of view_MenuFunctionIcon rows, each offered as a raw DataTable or mapped to
 * view_MenuFunctionIcon objects, with the schema given first.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MenuFunctionIcon view, as MVIewmenufunctionicon implements it.
    /// </summary>
    public interface IVIewmenufunctionicon
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes no condition, which makes it the typed counterpart of GetDataTable(schema); to
        /// filter, use the overload that adds condition and parameters.
        /// </summary>
        List<view_MenuFunctionIcon> GetListObject(string schema);
        List<view_MenuFunctionIcon> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MenuFunctionIcon> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MenuFunctionIcon GetObject(string schema, string condition, params object[] parameters);
        view_MenuFunctionIcon GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
