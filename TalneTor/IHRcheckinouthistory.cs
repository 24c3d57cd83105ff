/*
 * Gives HRCheckInOutHistory records the same operation set used for HRCheckInOut: table, list and
 * single-object reads, then single and list-based insert, update and delete. The single-record
 * GetObject and DeleteOnSubmit overloads pick a row by a Guid, while the condition overloads take
 * filter text plus values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRcheckinouthistory
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRCheckInOutHistory> GetListObject(string schema);
        List<HRCheckInOutHistory> GetListObject(string schema, string condition, params object[] parameters);
        List<HRCheckInOutHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRCheckInOutHistory GetObject(string schema, Guid Id);
        HRCheckInOutHistory GetObject(string schema, string condition, params object[] parameters);
        HRCheckInOutHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        /// <summary>
        /// Only the single insert returns a bool. InsertAllSubmit returns void, so a list insert
        /// gives callers no result through this interface.
        /// </summary>
        bool InsertOnSubmit(string schema, HRCheckInOutHistory _HRCheckInOutHistory);
        void InsertAllSubmit(string schema, List<HRCheckInOutHistory> _HRCheckInOutHistorys);
        #endregion
        #region Update
        int Update(string schema, HRCheckInOutHistory _HRCheckInOutHistory);
        void UpdateAllSubmit(string schema, List<HRCheckInOutHistory> _HRCheckInOutHistorys);
        /// <summary>
        /// This condition overload has no params array, so any value it needs has to be written
        /// into the condition text itself.
        /// </summary>
        int Update(string schema, HRCheckInOutHistory _HRCheckInOutHistory, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, HRCheckInOutHistory _HRCheckInOutHistory);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRCheckInOutHistory> _HRCheckInOutHistorys);
        #endregion
    }
}
