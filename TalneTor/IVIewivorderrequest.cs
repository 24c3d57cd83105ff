/*
 * Declares seven reads over view_IVOrderRequest; each requires a schema, and the conditional ones
 * take their values through a params array that may be empty.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVOrderRequest view (MVIewivorderrequest), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewivorderrequest
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVOrderRequest> GetListObject(string schema);
        List<view_IVOrderRequest> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Besides take and skip, this overload takes a columns string, as GetObjectLimit does.
        /// </summary>
        List<view_IVOrderRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Yields one view_IVOrderRequest rather than a List.
        /// </summary>
        view_IVOrderRequest GetObject(string schema, string condition, params object[] parameters);
        view_IVOrderRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
