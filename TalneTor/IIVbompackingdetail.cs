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
    /// Keyed by a Guid named BOMDetailId, the same name IIVbomdetail uses; the compiler cannot tell
    /// a key meant for one from a key meant for the other.
    /// </summary>
    public interface IIVbompackingdetail
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<IVBOMPackingDetail> GetListObject(string schema);
        List<IVBOMPackingDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take precedes skip; both are int, so check the order at each call.
        /// </summary>
        List<IVBOMPackingDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        IVBOMPackingDetail GetObject(string schema, Guid BOMDetailId);
        IVBOMPackingDetail GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list without paging and yields one entity, not a list.
        /// </summary>
        IVBOMPackingDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        /// <summary>
        /// Reports a bool; the batch insert returns void.
        /// </summary>
        bool InsertOnSubmit(string schema, IVBOMPackingDetail _IVBOMPackingDetail);

        void InsertAllSubmit(string schema, List<IVBOMPackingDetail> _IVBOMPackingDetails);

        #endregion

        #region "Update"

        int Update(string schema, IVBOMPackingDetail _IVBOMPackingDetail);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, IVBOMPackingDetail _IVBOMPackingDetail, string condition);

        void UpdateAllSubmit(string schema, List<IVBOMPackingDetail> _IVBOMPackingDetails);

        #endregion

        #region "Delete"

        /// <summary>
        /// A Guid picks this key overload; a string lands on the condition overload.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid BOMDetailId);
        int DeleteOnSubmit(string schema, IVBOMPackingDetail _IVBOMPackingDetail);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Returns void, so no deleted-row count comes back for the batch.
        /// </summary>
        void DeleteAllSubmit(string schema, List<IVBOMPackingDetail> _IVBOMPackingDetails);

        #endregion
    }
}
