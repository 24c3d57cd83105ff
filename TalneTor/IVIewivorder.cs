/*
 * Sets the read contract for view_IVOrder, returning rows as a DataTable, a typed List, or one
 * typed object.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVOrder view (MVIewivorder), in the schema the caller names.
    /// </summary>
    public interface IVIewivorder
    {
        /// <summary>
        /// With only a schema, this call carries no condition or values.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVOrder> GetListObject(string schema);
        List<view_IVOrder> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVOrder GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns like GetListObjectLimit, but no counts.
        /// </summary>
        view_IVOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
