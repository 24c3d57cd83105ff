/*
 * Groups the view_ITAssetGroup reads into DataTable, typed-list and single-object calls, each
 * taking a schema name, with the DataTable returns fully qualified as System.Data.DataTable.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_ITAssetGroup view (MVIewitassetgroup), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewitassetgroup
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_ITAssetGroup> GetListObject(string schema);
        List<view_ITAssetGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<view_ITAssetGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_ITAssetGroup GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetListObjectLimit, this member takes no take or skip and returns one
        /// view_ITAssetGroup rather than a list.
        /// </summary>
        view_ITAssetGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
