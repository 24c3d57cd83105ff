/*
 * Declares seven lookups on view_GLOrderEmailNotify, each led by the schema. Two yield a
 * DataTable, three yield a List, and two yield one row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderEmailNotify view (MVIewglorderemailnotify), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewglorderemailnotify
    {
        /// <summary>
        /// A one-argument call resolves here rather than to the conditional overload, because C#
        /// ranks the candidate without params expansion higher.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderEmailNotify> GetListObject(string schema);
        List<view_GLOrderEmailNotify> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLOrderEmailNotify> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrderEmailNotify GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderEmailNotify GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
