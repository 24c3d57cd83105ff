/*
 * Declares the read methods for ElleDor.view_PO_CostReconcile, each scoped to a caller-named
 * schema and returning untyped DataTable or typed list and single-object results.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_PO_CostReconcile view, as MVIewpocostreconcile implements it.
    /// </summary>
    public interface IVIewpocostreconcile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_PO_CostReconcile> GetListObject(string schema);
        List<ElleDor.view_PO_CostReconcile> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_PO_CostReconcile> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters);
        ElleDor.view_PO_CostReconcile GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Needs three strings before any values: GetObjectLimit(s, "a", "b") takes "a" as columns
        /// and "b" as condition, leaving parameters empty.
        /// </summary>
        ElleDor.view_PO_CostReconcile GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
    }
}
