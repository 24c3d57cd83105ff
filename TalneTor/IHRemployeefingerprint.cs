using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// The entity key is a Guid named FingerprintID, not Id as in most sibling contracts.
    /// </summary>
    public interface IHRemployeefingerprint
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<HREmployeeFingerprint> GetListObject(string schema);
        List<HREmployeeFingerprint> GetListObject(string schema, string condition, params object[] parameters);
        List<HREmployeeFingerprint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Only a Guid binds here; a string argument never converts to Guid, so it always goes to
        /// the condition overload.
        /// </summary>
        HREmployeeFingerprint GetObject(string schema, Guid FingerprintID);
        HREmployeeFingerprint GetObject(string schema, string condition, params object[] parameters);
        HREmployeeFingerprint GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        /// <summary>
        /// Reports the outcome as bool; the batch insert below returns void and reports nothing.
        /// </summary>
        bool InsertOnSubmit(string schema, HREmployeeFingerprint _HREmployeeFingerprint);

        void InsertAllSubmit(string schema, List<HREmployeeFingerprint> _HREmployeeFingerprints);

        #endregion

        #region "Update"

        int Update(string schema, HREmployeeFingerprint _HREmployeeFingerprint);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, HREmployeeFingerprint _HREmployeeFingerprint, string condition);

        /// <summary>
        /// Returns void, so failures of single entities in the batch are not reported through the
        /// return value.
        /// </summary>
        void UpdateAllSubmit(string schema, List<HREmployeeFingerprint> _HREmployeeFingerprints);

        #endregion

        #region "Delete"

        /// <summary>
        /// Takes the same FingerprintID key as GetObject, so a value read there can be passed
        /// straight here.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid FingerprintID);
        int DeleteOnSubmit(string schema, HREmployeeFingerprint _HREmployeeFingerprint);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HREmployeeFingerprint> _HREmployeeFingerprints);

        #endregion
    }
}
