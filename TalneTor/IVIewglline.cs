/*
 * Declares seven queries on view_GLLine, each starting with the schema. Two return a DataTable,
 * three return a List, and two return one row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLLine view (MVIewglline), in the schema the caller names.
    /// </summary>
    public interface IVIewglline
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// A call with only a schema binds here, because C# prefers this form over the conditional
        /// one with an empty params array.
        /// </summary>
        List<view_GLLine> GetListObject(string schema);
        List<view_GLLine> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLLine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLLine GetObject(string schema, string condition, params object[] parameters);
        view_GLLine GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
