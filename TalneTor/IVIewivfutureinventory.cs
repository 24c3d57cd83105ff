/*
 * Gives view_IVFutureInventory data as a DataTable, a List of view_IVFutureInventory or one
 * view_IVFutureInventory, with overloads that take only a schema or add a condition and params
 * values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVFutureInventory view (MVIewivfutureinventory), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewivfutureinventory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVFutureInventory> GetListObject(string schema);
        List<view_IVFutureInventory> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Only this list read takes columns, take and skip, and neither integer has a default in
        /// this interface.
        /// </summary>
        List<view_IVFutureInventory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVFutureInventory GetObject(string schema, string condition, params object[] parameters);
        view_IVFutureInventory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
