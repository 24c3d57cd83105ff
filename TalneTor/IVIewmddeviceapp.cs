/*
 * Declares access to view_MDDeviceApp in a caller-chosen schema, with every method available in an
 * untyped DataTable or a typed view_MDDeviceApp form.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDDeviceApp view, as MVIewmddeviceapp implements it.
    /// </summary>
    public interface IVIewmddeviceapp
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params System.Object[] parameters);
        System.Collections.Generic.List<view_MDDeviceApp> GetListObject(string schema);
        System.Collections.Generic.List<view_MDDeviceApp> GetListObject(string schema, string condition, params System.Object[] parameters);
        /// <summary>
        /// An integer filter value placed right after take binds as skip, so a caller who wants no
        /// skip must still pass it before any parameters.
        /// </summary>
        System.Collections.Generic.List<view_MDDeviceApp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params System.Object[] parameters);
        view_MDDeviceApp GetObject(string schema, string condition, params System.Object[] parameters);
        view_MDDeviceApp GetObjectLimit(string schema, string columns, string condition, params System.Object[] parameters);
    }
}
