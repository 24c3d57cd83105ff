/*
 * Declares reads over view_IVBOMDetail that return a DataTable, a typed list or one typed record,
 * each with a schema argument and, where a condition is taken, a params array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVBOMDetail view (MVIewivbomdetail), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewivbomdetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVBOMDetail> GetListObject(string schema);
        List<view_IVBOMDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Giving filter values positionally means giving take and skip first, because their 0
        /// defaults come before the params array.
        /// </summary>
        List<view_IVBOMDetail> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters);
        view_IVBOMDetail GetObject(string schema, string condition, params object[] parameters);
        view_IVBOMDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
