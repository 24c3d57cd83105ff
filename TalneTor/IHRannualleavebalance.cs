/*
 * Declares the IHRannualleavebalance operations over HRAnnualLeaveBalance records. Every method
 * takes a schema string first, and the key is a System.Guid named LeaveBalanceID.
 */
using ElleDor;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IHRannualleavebalance
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRAnnualLeaveBalance> GetListObject(string schema);
        List<HRAnnualLeaveBalance> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a columns string and a condition, with int take and skip placed before any
        /// condition values.
        /// </summary>
        List<HRAnnualLeaveBalance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A Guid argument binds here and a string second argument binds to the condition overload,
        /// so the compiler cannot mix the two up.
        /// </summary>
        HRAnnualLeaveBalance GetObject(string schema, System.Guid LeaveBalanceID);
        HRAnnualLeaveBalance GetObject(string schema, string condition, params object[] parameters);
        HRAnnualLeaveBalance GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, HRAnnualLeaveBalance _HRAnnualLeaveBalance);
        void InsertAllSubmit(string schema, List<HRAnnualLeaveBalance> _HRAnnualLeaveBalances);
        int Update(string schema, HRAnnualLeaveBalance _HRAnnualLeaveBalance);
        void UpdateAllSubmit(string schema, List<HRAnnualLeaveBalance> _HRAnnualLeaveBalances);
        /// <summary>
        /// This Update takes a trailing condition string but, unlike the condition reads and
        /// deletes, no params array.
        /// </summary>
        int Update(string schema, HRAnnualLeaveBalance _HRAnnualLeaveBalance, string condition);
        int DeleteOnSubmit(string schema, System.Guid LeaveBalanceID);
        int DeleteOnSubmit(string schema, HRAnnualLeaveBalance _HRAnnualLeaveBalance);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRAnnualLeaveBalance> _HRAnnualLeaveBalances);
    }
}
