/*
 * Lists seven lookups over view_GLProductionOrderPackaging for a schema the caller chooses. The
 * two single-argument overloads take the schema alone, while the other five add a condition string
 * and trailing params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrderPackaging view
    /// (MVIewglproductionorderpackaging), in the schema the caller names.
    /// </summary>
    public interface IVIewglproductionorderpackaging
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderPackaging> GetListObject(string schema);
        List<view_GLProductionOrderPackaging> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The take and skip integers sit between condition and the params values, so callers must
        /// pass them by position before any values.
        /// </summary>
        List<view_GLProductionOrderPackaging> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProductionOrderPackaging GetObject(string schema, string condition, params object[] parameters);
        view_GLProductionOrderPackaging GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
