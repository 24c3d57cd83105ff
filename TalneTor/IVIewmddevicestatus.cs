/*
 * Declares the query methods for view_MDDeviceStatus, each taking the schema first and yielding a
 * DataTable, a list or one object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDDeviceStatus view, as MVIewmddevicestatus implements it.
    /// </summary>
    public interface IVIewmddevicestatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition,params object[] parameters);
        List<view_MDDeviceStatus> GetListObject(string schema);
        List<view_MDDeviceStatus> GetListObject(string schema,string condition,params object[] parameters);
        List<view_MDDeviceStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip , params object[] parameters);
        view_MDDeviceStatus GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a columns string ahead of the condition but, unlike GetListObjectLimit, takes no
        /// take or skip, so columns is its only extra input over GetObject.
        /// </summary>
        view_MDDeviceStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
