/*
 * Declares seven queries over view_GLDownTime8Hour, each with the schema as its first argument.
 * Two return a DataTable, three return a List of rows, and two return a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLDownTime8Hour view (MVIewgldowntime8hour), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewgldowntime8hour
    {
        /// <summary>
        /// A one-argument call binds here rather than to the conditional overload, because C# ranks
        /// the candidate that needs no params expansion higher.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLDownTime8Hour> GetListObject(string schema);
        List<view_GLDownTime8Hour> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLDownTime8Hour> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLDownTime8Hour GetObject(string schema, string condition, params object[] parameters);
        view_GLDownTime8Hour GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
