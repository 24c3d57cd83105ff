/*
 * Declares the read operations on view_WKWikiFileAttach, scoped by schema, that return a
 * DataTable, a typed list or one object, optionally filtered by a condition whose values follow in
 * a params array.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_WKWikiFileAttach view, as MVIewwkwikifileattach implements it.
    /// </summary>
    public interface IVIewwkwikifileattach
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_WKWikiFileAttach> GetListObject(string schema);
        List<view_WKWikiFileAttach> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a chosen column list and int take and skip counts to the filtered list.
        /// </summary>
        List<view_WKWikiFileAttach> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_WKWikiFileAttach GetObject(string schema, string condition, params object[] parameters);
        view_WKWikiFileAttach GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
