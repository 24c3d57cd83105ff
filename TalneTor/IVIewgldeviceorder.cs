/*
 * Declares seven reads of view_GLDeviceOrder, all taking the schema first. Two give a DataTable,
 * three give a List, and two give one row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLDeviceOrder view (MVIewgldeviceorder), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewgldeviceorder
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLDeviceOrder> GetListObject(string schema);
        List<view_GLDeviceOrder> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip come after the condition and before the params values, so callers must
        /// supply both ints positionally before any condition values.
        /// </summary>
        List<view_GLDeviceOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLDeviceOrder GetObject(string schema, string condition, params object[] parameters);
        view_GLDeviceOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
