/*
 * Declares the contract for view_MenuFunction rows, returned as a DataTable or as
 * view_MenuFunction objects from a schema given on each call.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MenuFunction view, as MVIewmenufunction implements it.
    /// </summary>
    public interface IVIewmenufunction
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MenuFunction> GetListObject(string schema);
        List<view_MenuFunction> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Here GetListObjectLimit(s, "*", c, 20, 40, id) binds 20 to take, 40 to skip and only id
        /// to parameters.
        /// </summary>
        List<view_MenuFunction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MenuFunction GetObject(string schema, string condition, params object[] parameters);
        view_MenuFunction GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
