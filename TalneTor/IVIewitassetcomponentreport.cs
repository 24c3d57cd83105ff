/*
 * Declares reads over view_ITAssetComponentReport that return a DataTable, a list or one record;
 * the plain overloads take only a schema, and the others add a condition and params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_ITAssetComponentReport view (MVIewitassetcomponentreport),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewitassetcomponentreport
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_ITAssetComponentReport> GetListObject(string schema);
        List<view_ITAssetComponentReport> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Since take and skip default to 0 and come before the params array, passing filter values
        /// positionally means writing take and skip out, for example 0 and 0.
        /// </summary>
        List<view_ITAssetComponentReport> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters);
        view_ITAssetComponentReport GetObject(string schema, string condition, params object[] parameters);
        view_ITAssetComponentReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
