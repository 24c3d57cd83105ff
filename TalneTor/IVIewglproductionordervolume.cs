/*
 * Seven lookups over view_GLProductionOrderVolume share a schema-first signature. The DataTable
 * and List members each have a schema-only overload and a condition overload with trailing params
 * values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrderVolume view (MVIewglproductionordervolume),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewglproductionordervolume
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderVolume> GetListObject(string schema);
        List<view_GLProductionOrderVolume> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderVolume> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// This is the single-object counterpart of the condition List overload and takes the same
        /// schema, condition and params arguments.
        /// </summary>
        view_GLProductionOrderVolume GetObject(string schema, string condition, params object[] parameters);
        view_GLProductionOrderVolume GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
