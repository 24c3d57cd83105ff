/*
 * Declares the query surface for view_MenuPermission in a caller-named schema, returning a
 * DataTable, a list or a single view_MenuPermission.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MenuPermission view, as MVIewmenupermission implements it.
    /// </summary>
    public interface IVIewmenupermission
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MenuPermission> GetListObject(string schema);
        /// <summary>
        /// A call GetListObject(s, null) binds here with a null condition and an empty parameters
        /// array, because the one-argument overload cannot take two arguments.
        /// </summary>
        List<view_MenuPermission> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MenuPermission> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MenuPermission GetObject(string schema, string condition, params object[] parameters);
        view_MenuPermission GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
