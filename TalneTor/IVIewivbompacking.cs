/*
 * Declares DataTable, typed-list and single-object reads over view_IVBOMPacking, each keyed by a
 * schema name, with the condition overloads adding a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVBOMPacking view (MVIewivbompacking), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewivbompacking
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVBOMPacking> GetListObject(string schema);
        List<view_IVBOMPacking> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Because take and skip default to 0 and precede the params array, callers passing filter
        /// values must also state take and skip or use named arguments.
        /// </summary>
        List<view_IVBOMPacking> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters);
        view_IVBOMPacking GetObject(string schema, string condition, params object[] parameters);
        view_IVBOMPacking GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
