/*
 * Provides the shared set of schema-scoped reads and single or list writes for ITAsset records,
 * keyed by the Guid AssetId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IITasset
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ITAsset> GetListObject(string schema);

        List<ITAsset> GetListObject(string schema, string condition, params object[] parameters);

        List<ITAsset> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up by the Guid AssetId; the asset group master contract in this namespace uses an
        /// int key instead, so calls are not interchangeable between them.
        /// </summary>
        ITAsset GetObject(string schema, Guid AssetId);

        ITAsset GetObject(string schema, string condition, params object[] parameters);

        ITAsset GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, ITAsset _ITAsset);

        void InsertAllSubmit(string schema, List<ITAsset> _ITAssets);

        int Update(string schema, ITAsset _ITAsset);

        void UpdateAllSubmit(string schema, List<ITAsset> _ITAssets);

        int Update(string schema, ITAsset _ITAsset, string condition);

        int DeleteOnSubmit(string schema, Guid AssetId);

        /// <summary>
        /// Deletes by passing the loaded ITAsset rather than its AssetId.
        /// </summary>
        int DeleteOnSubmit(string schema, ITAsset _ITAsset);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ITAsset> _ITAssets);
    }
}
