/*
 * Declares seven lookups over view_GExpWMenu, each taking the schema first. Two yield a DataTable,
 * three yield a List, and two yield one row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GExpWMenu view, as MVIewgexpwmenu implements it.
    /// </summary>
    public interface IVIewgexpwmenu
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Object here is System.Object through using System, identical to the lowercase object on
        /// GetObjectLimit. Either spelling gives the same signature.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<view_GExpWMenu> GetListObject(string schema);
        List<view_GExpWMenu> GetListObject(string schema, string condition, params Object[] parameters);
        List<view_GExpWMenu> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        view_GExpWMenu GetObject(string schema, string condition, params Object[] parameters);
        view_GExpWMenu GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
