/*
 * Declares DataTable, list, paged-list and single-object reads of view_VHVihcle, with the schema
 * passed first and any condition values passed in a params array.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_VHVihcle view, as MVIewvhvihcle implements it.
    /// </summary>
    public interface IVIewvhvihcle
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_VHVihcle> GetListObject(string schema);
        List<view_VHVihcle> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a column list plus take and skip to the filtered list.
        /// </summary>
        List<view_VHVihcle> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_VHVihcle GetObject(string schema, string condition, params object[] parameters);
        view_VHVihcle GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
