/*
 * Declares reads over view_IVBOMPackingDetail returning a DataTable, a List of
 * view_IVBOMPackingDetail or one record, with overloads that take only a schema or add a condition
 * string and params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVBOMPackingDetail view (MVIewivbompackingdetail), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewivbompackingdetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVBOMPackingDetail> GetListObject(string schema);
        List<view_IVBOMPackingDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Both take and skip default to 0, but since they come before the params array, a call
        /// with filter values must give them explicitly.
        /// </summary>
        List<view_IVBOMPackingDetail> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters);
        view_IVBOMPackingDetail GetObject(string schema, string condition, params object[] parameters);
        view_IVBOMPackingDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
