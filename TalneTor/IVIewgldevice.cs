/*
 * Declares seven queries on view_GLDevice, each starting with the schema. Two return a DataTable,
 * three return a List of rows, and two return a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLDevice view (MVIewgldevice), in the schema the caller
    /// names.
    /// </summary>
    public interface IVIewgldevice
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Values after the condition fill parameters. If none are given, C# passes an empty array;
        /// a lone explicit null passes a null array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLDevice> GetListObject(string schema);
        List<view_GLDevice> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLDevice GetObject(string schema, string condition, params object[] parameters);
        view_GLDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
