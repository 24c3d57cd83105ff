/*
 * Declares seven lookups over view_GLOrder, each taking the schema first. Two yield a DataTable,
 * three yield a List of rows, and two yield a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrder view (MVIewglorder), in the schema the caller names.
    /// </summary>
    public interface IVIewglorder
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrder> GetListObject(string schema);
        List<view_GLOrder> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The ints take and skip sit between condition and parameters, so any condition values
        /// must follow both of them positionally.
        /// </summary>
        List<view_GLOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrder GetObject(string schema, string condition, params object[] parameters);
        view_GLOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
