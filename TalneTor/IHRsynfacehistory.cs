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
    /// Keyed by a Guid named Id; the schema name leads every member.
    /// </summary>
    public interface IHRsynfacehistory
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A condition with no parameters binds here and passes an empty parameters array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<HRSynFaceHistory> GetListObject(string schema);
        List<HRSynFaceHistory> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Pages with take then skip; both are int, so argument order is not checked by the
        /// compiler.
        /// </summary>
        List<HRSynFaceHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        HRSynFaceHistory GetObject(string schema, Guid Id);
        HRSynFaceHistory GetObject(string schema, string condition, params object[] parameters);
        HRSynFaceHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        /// <summary>
        /// Gives a bool, while Update and the delete overloads give an int.
        /// </summary>
        bool InsertOnSubmit(string schema, HRSynFaceHistory _HRSynFaceHistory);

        void InsertAllSubmit(string schema, List<HRSynFaceHistory> _HRSynFaceHistorys);

        #endregion

        #region "Update"

        int Update(string schema, HRSynFaceHistory _HRSynFaceHistory);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, HRSynFaceHistory _HRSynFaceHistory, string condition);

        /// <summary>
        /// Returns void, so the batch reports no count back.
        /// </summary>
        void UpdateAllSubmit(string schema, List<HRSynFaceHistory> _HRSynFaceHistorys);

        #endregion

        #region "Delete"

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, HRSynFaceHistory _HRSynFaceHistory);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRSynFaceHistory> _HRSynFaceHistorys);

        #endregion
    }
}
