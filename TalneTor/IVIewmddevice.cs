/*
 * Declares read operations for view_MDDevice rows, as a DataTable or as typed view_MDDevice
 * objects, in the schema the caller passes to each method.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDDevice view, as MVIewmddevice implements it.
    /// </summary>
    public interface IVIewmddevice
    {
        System.Data.DataTable GetDataTable(string schema);
        /// <summary>
        /// System.Object[] and System.Data.DataTable are spelled out here, but they are the same
        /// types as object[] and DataTable, so these signatures match the other view contracts.
        /// </summary>
        System.Data.DataTable GetDataTable(string schema, string condition, params System.Object[] parameters);
        System.Collections.Generic.List<view_MDDevice> GetListObject(string schema);
        System.Collections.Generic.List<view_MDDevice> GetListObject(string schema, string condition, params System.Object[] parameters);
        System.Collections.Generic.List<view_MDDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params System.Object[] parameters);
        view_MDDevice GetObject(string schema, string condition, params System.Object[] parameters);
        view_MDDevice GetObjectLimit(string schema, string columns, string condition, params System.Object[] parameters);
    }
}
