/*
 * Declares reads over view_IVAssemblyOutput as a DataTable, a typed list or a single object, each
 * taking a schema name and, in the condition overloads, a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVAssemblyOutput view (MVIewivassemblyoutput), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewivassemblyoutput
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVAssemblyOutput> GetListObject(string schema);
        List<view_IVAssemblyOutput> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// With take and skip defaulting to 0 ahead of the params array, a call that passes filter
        /// values must give take and skip or use named arguments.
        /// </summary>
        List<view_IVAssemblyOutput> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters);
        view_IVAssemblyOutput GetObject(string schema, string condition, params object[] parameters);
        view_IVAssemblyOutput GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
