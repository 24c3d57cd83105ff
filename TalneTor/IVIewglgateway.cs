/*
 * Declares seven reads over view_GLGateway, each taking the schema first. Two give a DataTable,
 * three give a List of rows, and two give a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLGateway view (MVIewglgateway), in the schema the caller
    /// names.
    /// </summary>
    public interface IVIewglgateway
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// If no values follow the condition, parameters arrives as an empty array. Passing a
        /// single explicit null makes it a null array instead.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLGateway> GetListObject(string schema);
        List<view_GLGateway> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLGateway> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLGateway GetObject(string schema, string condition, params object[] parameters);
        view_GLGateway GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
