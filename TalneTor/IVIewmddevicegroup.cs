/*
 * Declares reads of view_MDDeviceGroup rows for a schema named on each call, returned raw as a
 * DataTable or mapped to view_MDDeviceGroup objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDDeviceGroup view, as MVIewmddevicegroup implements it.
    /// </summary>
    public interface IVIewmddevicegroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition,params object[] parameters);
        List<view_MDDeviceGroup> GetListObject(string schema);
        List<view_MDDeviceGroup> GetListObject(string schema,string condition,params object[] parameters);
        List<view_MDDeviceGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip , params object[] parameters);
        /// <summary>
        /// Returns a single view_MDDeviceGroup built from the condition and its parameters, in
        /// contrast to the List results of GetListObject.
        /// </summary>
        view_MDDeviceGroup GetObject(string schema, string condition, params object[] parameters);
        view_MDDeviceGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
