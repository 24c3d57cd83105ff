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
    /// Keyed by a Guid named BOMId, the same parameter name IIVbom uses, so a key for one contract
    /// compiles against the other.
    /// </summary>
    public interface IIVbompacking
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<IVBOMPacking> GetListObject(string schema);
        List<IVBOMPacking> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Pages with take then skip; both are int and can be swapped silently.
        /// </summary>
        List<IVBOMPacking> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Only a Guid binds here; a string argument goes to the condition overload.
        /// </summary>
        IVBOMPacking GetObject(string schema, Guid BOMId);
        IVBOMPacking GetObject(string schema, string condition, params object[] parameters);
        IVBOMPacking GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, IVBOMPacking _IVBOMPacking);

        /// <summary>
        /// Returns void, unlike InsertOnSubmit, so the batch gives no result.
        /// </summary>
        void InsertAllSubmit(string schema, List<IVBOMPacking> _IVBOMPackings);

        #endregion

        #region "Update"

        int Update(string schema, IVBOMPacking _IVBOMPacking);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, IVBOMPacking _IVBOMPacking, string condition);

        void UpdateAllSubmit(string schema, List<IVBOMPacking> _IVBOMPackings);

        #endregion

        #region "Delete"

        /// <summary>
        /// Same BOMId key as GetObject in this contract.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid BOMId);
        int DeleteOnSubmit(string schema, IVBOMPacking _IVBOMPacking);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<IVBOMPacking> _IVBOMPackings);

        #endregion
    }
}
