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
    /// The entity key is a Guid named PendingID; all members take the schema name first.
    /// </summary>
    public interface IHRtimekeepingmachinepending
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        /// <summary>
        /// With a condition and no parameters, this overload still binds, receiving an empty
        /// parameters array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<HRTimekeepingMachinePending> GetListObject(string schema);
        List<HRTimekeepingMachinePending> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip; both are int, so swapping them compiles.
        /// </summary>
        List<HRTimekeepingMachinePending> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// A Guid binds here; since a string never converts to Guid, a condition can never reach
        /// this overload by mistake.
        /// </summary>
        HRTimekeepingMachinePending GetObject(string schema, Guid PendingID);
        HRTimekeepingMachinePending GetObject(string schema, string condition, params object[] parameters);
        HRTimekeepingMachinePending GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending);

        /// <summary>
        /// Returns void, unlike InsertOnSubmit's bool, so nothing is reported back for the batch.
        /// </summary>
        void InsertAllSubmit(string schema, List<HRTimekeepingMachinePending> _HRTimekeepingMachinePendings);

        #endregion

        #region "Update"

        int Update(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending, string condition);

        void UpdateAllSubmit(string schema, List<HRTimekeepingMachinePending> _HRTimekeepingMachinePendings);

        #endregion

        #region "Delete"

        /// <summary>
        /// Uses the same PendingID key as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid PendingID);
        int DeleteOnSubmit(string schema, HRTimekeepingMachinePending _HRTimekeepingMachinePending);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRTimekeepingMachinePending> _HRTimekeepingMachinePendings);

        #endregion
    }
}
