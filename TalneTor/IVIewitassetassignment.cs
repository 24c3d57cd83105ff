/*
 * Lists view_ITAssetAssignment reads as a DataTable, a typed list or a single record, with each
 * basic overload paired with one that adds a condition and a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_ITAssetAssignment view (MVIewitassetassignment), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewitassetassignment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_ITAssetAssignment> GetListObject(string schema);
        List<view_ITAssetAssignment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Of the list reads, only this one takes a columns string and the take and skip integers;
        /// both integers are required here.
        /// </summary>
        List<view_ITAssetAssignment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_ITAssetAssignment GetObject(string schema, string condition, params object[] parameters);
        view_ITAssetAssignment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
