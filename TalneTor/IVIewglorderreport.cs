/*
 * Declares seven reads over view_GLOrderReport, each taking the schema first. Two give a
 * DataTable, three give a List of rows, and two give a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderReport view (MVIewglorderreport), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewglorderreport
    {
        /// <summary>
        /// A one-argument call binds here rather than to the conditional overload, because C# ranks
        /// the form without params expansion higher.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderReport> GetListObject(string schema);
        List<view_GLOrderReport> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLOrderReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrderReport GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
