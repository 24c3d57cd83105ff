/*
 * Declares seven lookups on view_GLFactory, each led by the schema. Two yield a DataTable, three
 * yield a List, and two yield one row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLFactory view (MVIewglfactory), in the schema the caller
    /// names.
    /// </summary>
    public interface IVIewglfactory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLFactory> GetListObject(string schema);
        List<view_GLFactory> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLFactory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLFactory GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a columns string but no take or skip, unlike GetListObjectLimit. Values after the
        /// condition go into parameters.
        /// </summary>
        view_GLFactory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
