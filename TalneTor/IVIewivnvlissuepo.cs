/*
 * Declares the view_IVNVLIssuePO lookups, each taking a schema, and most also taking a condition
 * string followed by a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVNVLIssuePO view (MVIewivnvlissuepo), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewivnvlissuepo
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVNVLIssuePO> GetListObject(string schema);
        List<view_IVNVLIssuePO> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip sit between condition and parameters, so callers must pass both before any
        /// values.
        /// </summary>
        List<view_IVNVLIssuePO> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVNVLIssuePO GetObject(string schema, string condition, params object[] parameters);
        view_IVNVLIssuePO GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
