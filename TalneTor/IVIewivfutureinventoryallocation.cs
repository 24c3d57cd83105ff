/*
 * Declares reads over view_IVFutureInventoryAllocation returning a DataTable, a typed list or a
 * single object, where the overloads with a condition string also take a params array and the
 * Limit forms add a columns string.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVFutureInventoryAllocation view
    /// (MVIewivfutureinventoryallocation), in the schema the caller names.
    /// </summary>
    public interface IVIewivfutureinventoryallocation
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVFutureInventoryAllocation> GetListObject(string schema);
        List<view_IVFutureInventoryAllocation> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVFutureInventoryAllocation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVFutureInventoryAllocation GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The single-object Limit read takes a columns string and a condition but no take or skip,
        /// returning one view_IVFutureInventoryAllocation.
        /// </summary>
        view_IVFutureInventoryAllocation GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
