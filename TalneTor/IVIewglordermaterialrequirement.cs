/*
 * Declares seven queries over view_GLOrderMaterialRequirement, each starting with the schema. Two
 * return a DataTable, three return a List of rows, and two return a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderMaterialRequirement view
    /// (MVIewglordermaterialrequirement), in the schema the caller names.
    /// </summary>
    public interface IVIewglordermaterialrequirement
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderMaterialRequirement> GetListObject(string schema);
        List<view_GLOrderMaterialRequirement> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLOrderMaterialRequirement> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_GLOrderMaterialRequirement chosen by the condition. GetObjectLimit is
        /// the same except for a columns string placed before the condition.
        /// </summary>
        view_GLOrderMaterialRequirement GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderMaterialRequirement GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
