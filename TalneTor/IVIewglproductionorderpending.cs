/*
 * Defines the seven-member lookup set for view_GLProductionOrderPending. Schema-only overloads
 * exist for DataTable and List results, alongside condition overloads that accept trailing params
 * values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrderPending view
    /// (MVIewglproductionorderpending), in the schema the caller names.
    /// </summary>
    public interface IVIewglproductionorderpending
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderPending> GetListObject(string schema);
        List<view_GLProductionOrderPending> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderPending> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_GLProductionOrderPending from a schema, a condition and any number of
        /// params values, including none.
        /// </summary>
        view_GLProductionOrderPending GetObject(string schema, string condition, params object[] parameters);
        view_GLProductionOrderPending GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
