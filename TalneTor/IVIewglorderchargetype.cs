/*
 * Declares seven queries over view_GLOrderChargeType, each taking the schema first. Two return a
 * DataTable, three return a List of rows, and two return a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderChargeType view (MVIewglorderchargetype), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewglorderchargetype
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Values passed after the condition fill parameters. With none given, C# supplies an empty
        /// array, while a lone explicit null yields a null array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderChargeType> GetListObject(string schema);
        List<view_GLOrderChargeType> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLOrderChargeType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrderChargeType GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderChargeType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
