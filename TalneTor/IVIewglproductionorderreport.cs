/*
 * Gives seven schema-scoped lookups for view_GLProductionOrderReport that return a DataTable, a
 * List of view_GLProductionOrderReport or one view_GLProductionOrderReport. Every condition
 * overload ends in a params object array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrderReport view (MVIewglproductionorderreport),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewglproductionorderreport
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderReport> GetListObject(string schema);
        List<view_GLProductionOrderReport> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The argument order is schema, columns, condition, take, skip, then values, so callers
        /// pass take and skip by position before any values.
        /// </summary>
        List<view_GLProductionOrderReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProductionOrderReport GetObject(string schema, string condition, params object[] parameters);
        view_GLProductionOrderReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
