/*
 * Provides HREmployeeHistory records with the standard set of schema-scoped operations: DataTable,
 * list and single-object retrieval, then insert, update and delete for one record or a list.
 * Direct access uses a Guid EmployeeHistoryId, and filtered reads and deletes take condition text
 * with a trailing params array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRemployeehistory
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HREmployeeHistory> GetListObject(string schema);
        List<HREmployeeHistory> GetListObject(string schema, string condition, params object[] parameters);
        List<HREmployeeHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HREmployeeHistory GetObject(string schema, Guid EmployeeHistoryId);
        HREmployeeHistory GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Both single reads filter by condition and values. This one also takes a columns string,
        /// and neither takes take or skip.
        /// </summary>
        HREmployeeHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HREmployeeHistory _HREmployeeHistory);
        void InsertAllSubmit(string schema, List<HREmployeeHistory> _HREmployeeHistorys);
        #endregion
        #region Update
        int Update(string schema, HREmployeeHistory _HREmployeeHistory);
        void UpdateAllSubmit(string schema, List<HREmployeeHistory> _HREmployeeHistorys);
        int Update(string schema, HREmployeeHistory _HREmployeeHistory, string condition);
        #endregion
        #region Delete
        /// <summary>
        /// The Guid key type keeps this overload apart from the string condition overload two
        /// members below, so two-argument calls bind without ambiguity.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid EmployeeHistoryId);
        int DeleteOnSubmit(string schema, HREmployeeHistory _HREmployeeHistory);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HREmployeeHistory> _HREmployeeHistorys);
        #endregion
    }
}
