/*
 * Declares read members for view_SysReportFormula that return a DataTable, a typed List or one
 * typed object; each takes schema, and the filtered forms add a condition and values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SysReportFormula view, as MVIewsysreportformula implements it.
    /// </summary>
    public interface IVIewsysreportformula
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_SysReportFormula> GetListObject(string schema);
        List<view_SysReportFormula> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetObjectLimit, this one also carries take and skip, both ints placed ahead of
        /// the values.
        /// </summary>
        List<view_SysReportFormula> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_SysReportFormula GetObject(string schema, string condition, params object[] parameters);
        view_SysReportFormula GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
