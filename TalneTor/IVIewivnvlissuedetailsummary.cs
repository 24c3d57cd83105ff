/*
 * Defines seven reads over view_IVNVLIssueDetailSummary: two untyped DataTable methods, three List
 * methods, and two that yield a single object.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVNVLIssueDetailSummary view (MVIewivnvlissuedetailsummary),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewivnvlissuedetailsummary
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVNVLIssueDetailSummary> GetListObject(string schema);
        List<view_IVNVLIssueDetailSummary> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVNVLIssueDetailSummary> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_IVNVLIssueDetailSummary, where GetListObject with the same arguments
        /// returns a List of them.
        /// </summary>
        view_IVNVLIssueDetailSummary GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This form adds a columns string before the condition.
        /// </summary>
        view_IVNVLIssueDetailSummary GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
