/*
 * Groups seven schema-scoped lookups for view_GLProductionOrder that return DataTable, List or
 * single-object results. The overloads that take a condition end with a params object array of
 * values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrder view (MVIewglproductionorder), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewglproductionorder
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrder> GetListObject(string schema);
        List<view_GLProductionOrder> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A call with only schema and condition is valid, and the compiler then passes an empty
        /// parameters array.
        /// </summary>
        view_GLProductionOrder GetObject(string schema, string condition, params object[] parameters);
        view_GLProductionOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
