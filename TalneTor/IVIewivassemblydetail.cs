/*
 * Declares reads over view_IVAssemblyDetail returning a DataTable, a List of view_IVAssemblyDetail
 * or one record, where the overloads with a condition string also accept a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVAssemblyDetail view (MVIewivassemblydetail), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewivassemblydetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVAssemblyDetail> GetListObject(string schema);
        List<view_IVAssemblyDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Here take and skip are required ints placed before the params array, so every call
        /// states both.
        /// </summary>
        List<view_IVAssemblyDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVAssemblyDetail GetObject(string schema, string condition, params object[] parameters);
        view_IVAssemblyDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
