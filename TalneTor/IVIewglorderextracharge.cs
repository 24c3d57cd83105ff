/*
 * Declares seven reads over view_GLOrderExtraCharge, each starting with the schema. Two give a
 * DataTable, three give a List of rows, and two give a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderExtraCharge view (MVIewglorderextracharge), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewglorderextracharge
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderExtraCharge> GetListObject(string schema);
        List<view_GLOrderExtraCharge> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLOrderExtraCharge> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrderExtraCharge GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a columns string like GetListObjectLimit but no take or skip. Any values after the
        /// condition go into parameters.
        /// </summary>
        view_GLOrderExtraCharge GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
