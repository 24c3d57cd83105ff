/*
 * Gives view_IVBOMGroup data three ways, as a DataTable, a List of view_IVBOMGroup or one
 * view_IVBOMGroup, with overloads that take only a schema or add a condition and values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVBOMGroup view (MVIewivbomgroup), in the schema the caller
    /// names.
    /// </summary>
    public interface IVIewivbomgroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVBOMGroup> GetListObject(string schema);
        List<view_IVBOMGroup> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The take and skip defaults of 0 only apply when no params values follow; passing values
        /// positionally requires both integers.
        /// </summary>
        List<view_IVBOMGroup> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters);
        view_IVBOMGroup GetObject(string schema, string condition, params object[] parameters);
        view_IVBOMGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
