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
    /// The entity key is a Guid named BOMId; IIVbompacking uses the same parameter name.
    /// </summary>
    public interface IIVbom
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<IVBOM> GetListObject(string schema);
        List<IVBOM> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take precedes skip, both int, so argument order must be checked by eye.
        /// </summary>
        List<IVBOM> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// A Guid binds here; a string never converts to Guid and goes to the condition overload.
        /// </summary>
        IVBOM GetObject(string schema, Guid BOMId);
        IVBOM GetObject(string schema, string condition, params object[] parameters);
        IVBOM GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, IVBOM _IVBOM);

        /// <summary>
        /// Returns void, so the batch insert gives no success flag.
        /// </summary>
        void InsertAllSubmit(string schema, List<IVBOM> _IVBOMs);

        #endregion

        #region "Update"

        int Update(string schema, IVBOM _IVBOM);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, IVBOM _IVBOM, string condition);

        void UpdateAllSubmit(string schema, List<IVBOM> _IVBOMs);

        #endregion

        #region "Delete"

        /// <summary>
        /// Same BOMId key as GetObject in this contract.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid BOMId);
        int DeleteOnSubmit(string schema, IVBOM _IVBOM);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<IVBOM> _IVBOMs);

        #endregion
    }
}
