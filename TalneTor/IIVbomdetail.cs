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
    /// The entity key is a Guid named BOMDetailId, the same name IIVbompackingdetail uses; a value
    /// meant for one still compiles against the other.
    /// </summary>
    public interface IIVbomdetail
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<IVBOMDetail> GetListObject(string schema);
        List<IVBOMDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Pages with take then skip; both are int, so a swap compiles.
        /// </summary>
        List<IVBOMDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Only a Guid binds here; a string always reaches the condition overload.
        /// </summary>
        IVBOMDetail GetObject(string schema, Guid BOMDetailId);
        IVBOMDetail GetObject(string schema, string condition, params object[] parameters);
        IVBOMDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, IVBOMDetail _IVBOMDetail);

        void InsertAllSubmit(string schema, List<IVBOMDetail> _IVBOMDetails);

        #endregion

        #region "Update"

        int Update(string schema, IVBOMDetail _IVBOMDetail);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, IVBOMDetail _IVBOMDetail, string condition);

        /// <summary>
        /// Returns void, so the batch reports no count.
        /// </summary>
        void UpdateAllSubmit(string schema, List<IVBOMDetail> _IVBOMDetails);

        #endregion

        #region "Delete"

        int DeleteOnSubmit(string schema, Guid BOMDetailId);
        int DeleteOnSubmit(string schema, IVBOMDetail _IVBOMDetail);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<IVBOMDetail> _IVBOMDetails);

        #endregion
    }
}
