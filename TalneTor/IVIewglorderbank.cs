/*
 * Declares seven reads on view_GLOrderBank, all with the schema as their first argument. Two give
 * a DataTable, three give a List, and two give one row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderBank view (MVIewglorderbank), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewglorderbank
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderBank> GetListObject(string schema);
        List<view_GLOrderBank> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLOrderBank> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_GLOrderBank chosen by the condition. GetObjectLimit matches it except
        /// for a columns string placed before the condition.
        /// </summary>
        view_GLOrderBank GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderBank GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
