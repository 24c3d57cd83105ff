/*
 * Gives view_IVDGIssue data as a DataTable, a List of view_IVDGIssue or one view_IVDGIssue, with
 * each read taking a schema name and most overloads adding a condition with params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVDGIssue view (MVIewivdgissue), in the schema the caller
    /// names.
    /// </summary>
    public interface IVIewivdgissue
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVDGIssue> GetListObject(string schema);
        List<view_IVDGIssue> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This list read adds a columns string and requires both take and skip before any params
        /// values.
        /// </summary>
        List<view_IVDGIssue> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVDGIssue GetObject(string schema, string condition, params object[] parameters);
        view_IVDGIssue GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
