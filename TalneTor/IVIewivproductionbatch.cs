/*
 * Gives read-only access to view_IVProductionBatch through overloads that differ by result shape
 * and by whether a condition with values follows the schema.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVProductionBatch view (MVIewivproductionbatch), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewivproductionbatch
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVProductionBatch> GetListObject(string schema);
        List<view_IVProductionBatch> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns, take and skip all arrive here together, and no bounds on the counts are
        /// declared.
        /// </summary>
        List<view_IVProductionBatch> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVProductionBatch GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns but returns one object, with no counts.
        /// </summary>
        view_IVProductionBatch GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
