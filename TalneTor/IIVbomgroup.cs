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
    /// The entity key is a Guid named BOMGroupId; every member takes the schema name first.
    /// </summary>
    public interface IIVbomgroup
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A condition with no parameters binds here, receiving an empty parameters array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<IVBOMGroup> GetListObject(string schema);
        List<IVBOMGroup> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip, and both are int, so the compiler will not flag a swap.
        /// </summary>
        List<IVBOMGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        IVBOMGroup GetObject(string schema, Guid BOMGroupId);
        IVBOMGroup GetObject(string schema, string condition, params object[] parameters);
        IVBOMGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        /// <summary>
        /// Reports a bool, while Update returns an int count.
        /// </summary>
        bool InsertOnSubmit(string schema, IVBOMGroup _IVBOMGroup);

        void InsertAllSubmit(string schema, List<IVBOMGroup> _IVBOMGroups);

        #endregion

        #region "Update"

        int Update(string schema, IVBOMGroup _IVBOMGroup);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, IVBOMGroup _IVBOMGroup, string condition);

        void UpdateAllSubmit(string schema, List<IVBOMGroup> _IVBOMGroups);

        #endregion

        #region "Delete"

        /// <summary>
        /// Same BOMGroupId key as GetObject; a string here selects the condition overload.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid BOMGroupId);
        int DeleteOnSubmit(string schema, IVBOMGroup _IVBOMGroup);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<IVBOMGroup> _IVBOMGroups);

        #endregion
    }
}
