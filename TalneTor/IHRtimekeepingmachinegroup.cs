using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Keys here are strings, not Guid, so this file has no using for System.
    /// </summary>
    public interface IHRtimekeepingmachinegroup
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<HRTimekeepingMachineGroup> GetListObject(string schema);
        List<HRTimekeepingMachineGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<HRTimekeepingMachineGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Because the key is a string, GetObject(schema, someText) binds here, not to the
        /// condition overload: C# prefers the form that needs no params expansion. Pass at least
        /// one parameter, or an explicit array, to reach the condition form.
        /// </summary>
        HRTimekeepingMachineGroup GetObject(string schema, string Id);
        HRTimekeepingMachineGroup GetObject(string schema, string condition, params object[] parameters);
        HRTimekeepingMachineGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup);

        void InsertAllSubmit(string schema, List<HRTimekeepingMachineGroup> _HRTimekeepingMachineGroups);

        #endregion

        #region "Update"

        int Update(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup, string condition);

        void UpdateAllSubmit(string schema, List<HRTimekeepingMachineGroup> _HRTimekeepingMachineGroups);

        #endregion

        #region "Delete"

        /// <summary>
        /// Same rule as GetObject: a two-string call is taken as a key, never as a condition.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, HRTimekeepingMachineGroup _HRTimekeepingMachineGroup);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Returns void, so no count comes back for the batch.
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRTimekeepingMachineGroup> _HRTimekeepingMachineGroups);

        #endregion
    }
}
