/*
 * Declares reads of view_MenuRole_Stock rows from a caller-chosen schema, with untyped DataTable
 * and typed list or single-object forms of each query.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MenuRole_Stock view, as MVIewmenurolestock implements it.
    /// </summary>
    public interface IVIewmenurolestock
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MenuRole_Stock> GetListObject(string schema);
        List<view_MenuRole_Stock> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MenuRole_Stock> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MenuRole_Stock GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Has the columns argument of GetListObjectLimit but no take or skip, and returns one
        /// view_MenuRole_Stock rather than a list.
        /// </summary>
        view_MenuRole_Stock GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
