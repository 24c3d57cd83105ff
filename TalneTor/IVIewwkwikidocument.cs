/*
 * Declares reads of view_WKWikiDocument in a named schema: unfiltered or filtered DataTables and
 * lists, a column-limited paged list, and single-object lookups, with no write members.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_WKWikiDocument view, as MVIewwkwikidocument implements it.
    /// </summary>
    public interface IVIewwkwikidocument
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_WKWikiDocument> GetListObject(string schema);
        List<view_WKWikiDocument> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Column list, take and skip come before the params values.
        /// </summary>
        List<view_WKWikiDocument> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_WKWikiDocument GetObject(string schema, string condition, params object[] parameters);
        view_WKWikiDocument GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
