/*
 * Declares seven lookups over view_GLProductionOrderPortInfo for a named schema. The DataTable and
 * List members come in schema-only and condition forms, while both single-object members require a
 * condition.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrderPortInfo view
    /// (MVIewglproductionorderportinfo), in the schema the caller names.
    /// </summary>
    public interface IVIewglproductionorderportinfo
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderPortInfo> GetListObject(string schema);
        List<view_GLProductionOrderPortInfo> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderPortInfo> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProductionOrderPortInfo GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a columns string before the condition, but unlike the List form it has no take or
        /// skip integers.
        /// </summary>
        view_GLProductionOrderPortInfo GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
