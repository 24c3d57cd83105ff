/*
 * Exposes view_ITAssetMaintenance data as a DataTable, a List of view_ITAssetMaintenance or a
 * single view_ITAssetMaintenance, each read taking a schema and, in most overloads, a condition
 * with params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_ITAssetMaintenance view (MVIewitassetmaintenance), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewitassetmaintenance
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_ITAssetMaintenance> GetListObject(string schema);
        List<view_ITAssetMaintenance> GetListObject(string schema, string condition, params object[] parameters);
        List<view_ITAssetMaintenance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_ITAssetMaintenance GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The single-object Limit read takes a columns string and a condition, but no take or
        /// skip.
        /// </summary>
        view_ITAssetMaintenance GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
