/*
 * Handles ITAssetAssignStatus records. Unlike most contracts here, the key is an int, StatusId, so
 * the key-based GetObject and DeleteOnSubmit take an int where the others take a Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IITassetassignstatus
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ITAssetAssignStatus> GetListObject(string schema);

        List<ITAssetAssignStatus> GetListObject(string schema, string condition, params object[] parameters);

        List<ITAssetAssignStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up one status by its int StatusId.
        /// </summary>
        ITAssetAssignStatus GetObject(string schema, int StatusId);

        ITAssetAssignStatus GetObject(string schema, string condition, params object[] parameters);

        ITAssetAssignStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, ITAssetAssignStatus _ITAssetAssignStatus);

        void InsertAllSubmit(string schema, List<ITAssetAssignStatus> _ITAssetAssignStatuss);

        int Update(string schema, ITAssetAssignStatus _ITAssetAssignStatus);

        void UpdateAllSubmit(string schema, List<ITAssetAssignStatus> _ITAssetAssignStatuss);

        int Update(string schema, ITAssetAssignStatus _ITAssetAssignStatus, string condition);

        /// <summary>
        /// Because StatusId is an int, an int argument picks this overload while a string picks the
        /// condition overload with params; a Guid argument matches neither and would not compile.
        /// </summary>
        int DeleteOnSubmit(string schema, int StatusId);

        int DeleteOnSubmit(string schema, ITAssetAssignStatus _ITAssetAssignStatus);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ITAssetAssignStatus> _ITAssetAssignStatuss);
    }
}
