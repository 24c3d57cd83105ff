/*
 * Declares the reads of view_WKWikiType, with the schema given first. The String and string
 * spellings are the same type, so the signatures match the other view contracts.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_WKWikiType view, as MVIewwkwikitype implements it.
    /// </summary>
    public interface IVIewwkwikitype
    {
        DataTable GetDataTable(String schema);
        DataTable GetDataTable(String schema, string condition, params object[] parameters);
        List<view_WKWikiType> GetListObject(String schema);
        List<view_WKWikiType> GetListObject(String schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged, column-limited list; take and skip are ints.
        /// </summary>
        List<view_WKWikiType> GetListObjectLimit(String schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_WKWikiType GetObject(String schema, string condition, params object[] parameters);
        view_WKWikiType GetObjectLimit(String schema, string columns, string condition, params object[] parameters);
    }
}
