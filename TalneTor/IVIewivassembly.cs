/*
 * Gives view_IVAssembly data as a DataTable, a typed list or one object, with the plain overloads
 * taking only a schema and the rest adding a condition and params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVAssembly view (MVIewivassembly), in the schema the caller
    /// names.
    /// </summary>
    public interface IVIewivassembly
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVAssembly> GetListObject(string schema);
        List<view_IVAssembly> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVAssembly> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVAssembly GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one view_IVAssembly and, unlike the list Limit read, has no take or skip
        /// parameters.
        /// </summary>
        view_IVAssembly GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
