/*
 * Lists the reads an implementation supplies for view_IVOrderRequestDetail, split by return shape
 * into DataTable, List of rows, and a single row, all addressed by schema.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVOrderRequestDetail view (MVIewivorderrequestdetail), in
    /// the schema the caller names.
    /// </summary>
    public interface IVIewivorderrequestdetail
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Values after the condition go into a params array, so passing none yields an empty array
        /// rather than null.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVOrderRequestDetail> GetListObject(string schema);
        List<view_IVOrderRequestDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVOrderRequestDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVOrderRequestDetail GetObject(string schema, string condition, params object[] parameters);
        view_IVOrderRequestDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
