/*
 * Declares the data-access contract for HRSalaryAdvanceStatus records, keyed by an int StatusId,
 * so no System import is needed. Every member takes a schema string first. Reads return a
 * DataTable, list or object, and writes come singly or as list batches.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRsalaryadvancestatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRSalaryAdvanceStatus> GetListObject(string schema);
        List<HRSalaryAdvanceStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<HRSalaryAdvanceStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        /// <summary>
        /// An int second argument binds here, and a string binds to the condition overload below.
        /// </summary>
        HRSalaryAdvanceStatus GetObject(string schema, int StatusId);
        HRSalaryAdvanceStatus GetObject(string schema, string condition, params object[] parameters);
        HRSalaryAdvanceStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRSalaryAdvanceStatus _HRSalaryAdvanceStatus);
        /// <summary>
        /// The list parameter name ends in Statuss, so callers using named arguments must match
        /// that spelling.
        /// </summary>
        void InsertAllSubmit(string schema, List<HRSalaryAdvanceStatus> _HRSalaryAdvanceStatuss);
        
        int Update(string schema, HRSalaryAdvanceStatus _HRSalaryAdvanceStatus);
        void UpdateAllSubmit(string schema, List<HRSalaryAdvanceStatus> _HRSalaryAdvanceStatuss);

        int Update(string schema, HRSalaryAdvanceStatus _HRSalaryAdvanceStatus, string condition);

        /// <summary>
        /// Deletes by the int key, using the same binding rule as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, int StatusId);
        int DeleteOnSubmit(string schema, HRSalaryAdvanceStatus _HRSalaryAdvanceStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRSalaryAdvanceStatus> _HRSalaryAdvanceStatuss);
        
    }

}
