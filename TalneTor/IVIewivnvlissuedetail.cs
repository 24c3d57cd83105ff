/*
 * Lets callers fetch view_IVNVLIssueDetail rows as a DataTable or as typed objects, each call
 * scoped by the schema and optionally given a condition with values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVNVLIssueDetail view (MVIewivnvlissuedetail), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewivnvlissuedetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVNVLIssueDetail> GetListObject(string schema);
        List<view_IVNVLIssueDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Both the columns string and the take and skip counts reach the implementation here, and
        /// the interface does not say how they combine.
        /// </summary>
        List<view_IVNVLIssueDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVNVLIssueDetail GetObject(string schema, string condition, params object[] parameters);
        view_IVNVLIssueDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
