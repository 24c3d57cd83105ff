/*
 * Provides schema-scoped reads and single or list writes for ITAssetGroup records keyed by the
 * Guid AssetGroupId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IITassetgroup
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ITAssetGroup> GetListObject(string schema);

        List<ITAssetGroup> GetListObject(string schema, string condition, params object[] parameters);

        List<ITAssetGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Takes a Guid AssetGroupId, while ITAssetGroupMaster lookups take an int GroupMasterID,
        /// so the two group contracts do not share key types.
        /// </summary>
        ITAssetGroup GetObject(string schema, Guid AssetGroupId);

        ITAssetGroup GetObject(string schema, string condition, params object[] parameters);

        ITAssetGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, ITAssetGroup _ITAssetGroup);

        void InsertAllSubmit(string schema, List<ITAssetGroup> _ITAssetGroups);

        int Update(string schema, ITAssetGroup _ITAssetGroup);

        void UpdateAllSubmit(string schema, List<ITAssetGroup> _ITAssetGroups);

        /// <summary>
        /// Update narrowed by a condition string, with no params array for values.
        /// </summary>
        int Update(string schema, ITAssetGroup _ITAssetGroup, string condition);

        int DeleteOnSubmit(string schema, Guid AssetGroupId);

        int DeleteOnSubmit(string schema, ITAssetGroup _ITAssetGroup);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Deletes a list of groups and returns nothing, unlike the single deletes, which return an
        /// int.
        /// </summary>
        void DeleteAllSubmit(string schema, List<ITAssetGroup> _ITAssetGroups);
    }
}
