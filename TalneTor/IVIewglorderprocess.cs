/*
 * Declares seven lookups on view_GLOrderProcess, each led by the schema. Two yield a DataTable,
 * three yield a List, and two yield one row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderProcess view (MVIewglorderprocess), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewglorderprocess
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Values after the condition arrive in parameters. Omitting them gives an empty array,
        /// while a lone explicit null gives a null array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderProcess> GetListObject(string schema);
        List<view_GLOrderProcess> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLOrderProcess> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrderProcess GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderProcess GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
