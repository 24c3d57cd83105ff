/*
 * Seven schema-scoped members return view_GLProductionOrderPacking data as a DataTable, a List of
 * view_GLProductionOrderPacking or one view_GLProductionOrderPacking. The condition overloads
 * close on a params object array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrderPacking view
    /// (MVIewglproductionorderpacking), in the schema the caller names.
    /// </summary>
    public interface IVIewglproductionorderpacking
    {
        /// <summary>
        /// This is the schema-only overload; the condition form cannot take a single argument, so a
        /// call with one string always binds here.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderPacking> GetListObject(string schema);
        List<view_GLProductionOrderPacking> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderPacking> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProductionOrderPacking GetObject(string schema, string condition, params object[] parameters);
        view_GLProductionOrderPacking GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
