/*
 * Declares DataTable, list and single-object reads over view_ITAssetReport, each taking a schema
 * name; the overloads that take a condition string also take a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_ITAssetReport view (MVIewitassetreport), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewitassetreport
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_ITAssetReport> GetListObject(string schema);
        List<view_ITAssetReport> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only list read that takes a columns string and the take and skip integers,
        /// and neither integer has a default.
        /// </summary>
        List<view_ITAssetReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_ITAssetReport GetObject(string schema, string condition, params object[] parameters);
        view_ITAssetReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
