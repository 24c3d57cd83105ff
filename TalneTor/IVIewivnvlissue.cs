/*
 * Declares read access to view_IVNVLIssue in three result shapes (DataTable, List and single
 * object), with the schema always passed first.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVNVLIssue view (MVIewivnvlissue), in the schema the caller
    /// names.
    /// </summary>
    public interface IVIewivnvlissue
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVNVLIssue> GetListObject(string schema);
        List<view_IVNVLIssue> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only overload with take and skip, and as ints they may be negative, since
        /// nothing in the interface forbids that.
        /// </summary>
        List<view_IVNVLIssue> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVNVLIssue GetObject(string schema, string condition, params object[] parameters);
        view_IVNVLIssue GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
