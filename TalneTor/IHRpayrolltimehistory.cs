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
    /// Keyed by a Guid named Id; every member takes the schema name first.
    /// </summary>
    public interface IHRpayrolltimehistory
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<HRPayrollTimeHistory> GetListObject(string schema);
        List<HRPayrollTimeHistory> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip, and both are int, so a swapped pair compiles silently.
        /// </summary>
        List<HRPayrollTimeHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        HRPayrollTimeHistory GetObject(string schema, Guid Id);
        HRPayrollTimeHistory GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Has a column list but no take or skip, and yields a single entity.
        /// </summary>
        HRPayrollTimeHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, HRPayrollTimeHistory _HRPayrollTimeHistory);

        /// <summary>
        /// Returns void, so unlike InsertOnSubmit there is no flag to check afterwards.
        /// </summary>
        void InsertAllSubmit(string schema, List<HRPayrollTimeHistory> _HRPayrollTimeHistorys);

        #endregion

        #region "Update"

        int Update(string schema, HRPayrollTimeHistory _HRPayrollTimeHistory);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, HRPayrollTimeHistory _HRPayrollTimeHistory, string condition);

        void UpdateAllSubmit(string schema, List<HRPayrollTimeHistory> _HRPayrollTimeHistorys);

        #endregion

        #region "Delete"

        /// <summary>
        /// A Guid selects the key overload; any string argument lands on the condition overload.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, HRPayrollTimeHistory _HRPayrollTimeHistory);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Returns void; use the single-entity deletes when a row count is needed.
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRPayrollTimeHistory> _HRPayrollTimeHistorys);

        #endregion
    }
}
