/*
 * Declares seven lookups for view_GLProductionOrderPackingMaster, each taking the schema first.
 * Results come back as a DataTable, a List of view_GLProductionOrderPackingMaster or a single
 * view_GLProductionOrderPackingMaster.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrderPackingMaster view
    /// (MVIewglproductionorderpackingmaster), in the schema the caller names.
    /// </summary>
    public interface IVIewglproductionorderpackingmaster
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderPackingMaster> GetListObject(string schema);
        List<view_GLProductionOrderPackingMaster> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Extends the condition List overload with a columns string before the condition and two
        /// int values after it, take then skip.
        /// </summary>
        List<view_GLProductionOrderPackingMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProductionOrderPackingMaster GetObject(string schema, string condition, params object[] parameters);
        view_GLProductionOrderPackingMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
