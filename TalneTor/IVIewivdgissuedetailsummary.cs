/*
 * Exposes view_IVDGIssueDetailSummary data as a DataTable, a List of view_IVDGIssueDetailSummary
 * or one record, where the overloads with a condition string also take a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVDGIssueDetailSummary view (MVIewivdgissuedetailsummary),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewivdgissuedetailsummary
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVDGIssueDetailSummary> GetListObject(string schema);
        List<view_IVDGIssueDetailSummary> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Here take and skip are required ints placed ahead of the params array, so a call must
        /// give both even when it passes no filter values.
        /// </summary>
        List<view_IVDGIssueDetailSummary> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVDGIssueDetailSummary GetObject(string schema, string condition, params object[] parameters);
        view_IVDGIssueDetailSummary GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
