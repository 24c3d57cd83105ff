/*
 * Gives view_ITAsset data three ways: a DataTable, a List of view_ITAsset, or one view_ITAsset,
 * with overloads that take only the schema or add a condition string and params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_ITAsset view (MVIewitasset), in the schema the caller names.
    /// </summary>
    public interface IVIewitasset
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_ITAsset> GetListObject(string schema);
        List<view_ITAsset> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Along with the columns string, this list read needs take and skip, which have no
        /// defaults in this interface.
        /// </summary>
        List<view_ITAsset> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_ITAsset GetObject(string schema, string condition, params object[] parameters);
        view_ITAsset GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
