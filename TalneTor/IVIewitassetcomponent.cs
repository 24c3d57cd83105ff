/*
 * Declares DataTable, typed-list and single-object reads over view_ITAssetComponent, with the two
 * DataTable returns written as System.Data.DataTable even though System.Data is imported.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_ITAssetComponent view (MVIewitassetcomponent), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewitassetcomponent
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_ITAssetComponent> GetListObject(string schema);
        List<view_ITAssetComponent> GetListObject(string schema, string condition, params object[] parameters);
        List<view_ITAssetComponent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_ITAssetComponent GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit takes a columns string like the list form but has no take or skip, since
        /// it returns one view_ITAssetComponent.
        /// </summary>
        view_ITAssetComponent GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
