/*
 * Lists the operations on ITAssetGroupMaster records, which are keyed by an int GroupMasterID
 * rather than a Guid. It offers the same schema-scoped reads and single or list writes as the
 * other contracts in this namespace.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IITassetgroupmaster
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ITAssetGroupMaster> GetListObject(string schema);

        List<ITAssetGroupMaster> GetListObject(string schema, string condition, params object[] parameters);

        List<ITAssetGroupMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// The int key means this overload and the condition overload differ by the second
        /// argument's type: an int selects this one and a string selects the condition lookup.
        /// </summary>
        ITAssetGroupMaster GetObject(string schema, int GroupMasterID);

        ITAssetGroupMaster GetObject(string schema, string condition, params object[] parameters);

        ITAssetGroupMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, ITAssetGroupMaster _ITAssetGroupMaster);

        void InsertAllSubmit(string schema, List<ITAssetGroupMaster> _ITAssetGroupMasters);

        int Update(string schema, ITAssetGroupMaster _ITAssetGroupMaster);

        void UpdateAllSubmit(string schema, List<ITAssetGroupMaster> _ITAssetGroupMasters);

        int Update(string schema, ITAssetGroupMaster _ITAssetGroupMaster, string condition);

        /// <summary>
        /// Deletes by the int GroupMasterID; the other two overloads take the object or a
        /// condition.
        /// </summary>
        int DeleteOnSubmit(string schema, int GroupMasterID);

        int DeleteOnSubmit(string schema, ITAssetGroupMaster _ITAssetGroupMaster);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ITAssetGroupMaster> _ITAssetGroupMasters);
    }
}
