/*
 * Exposes view_IVBOM data as a DataTable, a List of view_IVBOM or one view_IVBOM, with overloads
 * that take only a schema or add a condition and params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVBOM view (MVIewivbom), in the schema the caller names.
    /// </summary>
    public interface IVIewivbom
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVBOM> GetListObject(string schema);
        List<view_IVBOM> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Since take and skip default to 0 and sit before the params array, positional filter
        /// values cannot be passed unless both integers are written out.
        /// </summary>
        List<view_IVBOM> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters);
        view_IVBOM GetObject(string schema, string condition, params object[] parameters);
        view_IVBOM GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
