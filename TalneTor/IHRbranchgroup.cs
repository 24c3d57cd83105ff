using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Keys here are int, not Guid, which is why this file has no using for System.
    /// </summary>
    public interface IHRbranchgroup
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<HRBranchGroup> GetListObject(string schema);
        List<HRBranchGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<HRBranchGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// An int argument binds here; a numeric id written as a string goes to the condition
        /// overload instead.
        /// </summary>
        HRBranchGroup GetObject(string schema, int Id);
        HRBranchGroup GetObject(string schema, string condition, params object[] parameters);
        HRBranchGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, HRBranchGroup _HRBranchGroup);

        void InsertAllSubmit(string schema, List<HRBranchGroup> _HRBranchGroups);

        #endregion

        #region "Update"

        /// <summary>
        /// Returns an int, not the bool that InsertOnSubmit gives, so test the count.
        /// </summary>
        int Update(string schema, HRBranchGroup _HRBranchGroup);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, HRBranchGroup _HRBranchGroup, string condition);

        void UpdateAllSubmit(string schema, List<HRBranchGroup> _HRBranchGroups);

        #endregion

        #region "Delete"

        /// <summary>
        /// Same int key as GetObject; if the key type changes, both must change together.
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, HRBranchGroup _HRBranchGroup);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Returns void, so the batch gives no count back.
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRBranchGroup> _HRBranchGroups);

        #endregion
    }
}
