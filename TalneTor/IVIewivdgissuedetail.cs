/*
 * Declares reads over view_IVDGIssueDetail returning a DataTable, a typed list or one object, with
 * overloads that take only a schema or add a condition string and a params array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVDGIssueDetail view (MVIewivdgissuedetail), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewivdgissuedetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVDGIssueDetail> GetListObject(string schema);
        List<view_IVDGIssueDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVDGIssueDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVDGIssueDetail GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetListObjectLimit, the single-object Limit read takes a columns string but no
        /// take or skip.
        /// </summary>
        view_IVDGIssueDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
