/*
 * Declares the data-access contract for HRSalaryAdvance records, keyed by a Guid SalaryAdvanceId.
 * A leading schema string scopes every member. Reads return a DataTable, a list or one object, and
 * each write has a single-record form and a list batch form returning void.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRsalaryadvance
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRSalaryAdvance> GetListObject(string schema);
        List<HRSalaryAdvance> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a column list plus take and skip ints to the filtered list query, and any values
        /// after skip fill the params array.
        /// </summary>
        List<HRSalaryAdvance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRSalaryAdvance GetObject(string schema, Guid SalaryAdvanceId);
        HRSalaryAdvance GetObject(string schema, string condition, params object[] parameters);
        HRSalaryAdvance GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        /// <summary>
        /// Returns bool, unlike the int-returning update and delete calls.
        /// </summary>
        bool InsertOnSubmit(string schema, HRSalaryAdvance _HRSalaryAdvance);
        void InsertAllSubmit(string schema, List<HRSalaryAdvance> _HRSalaryAdvances);
        
        int Update(string schema, HRSalaryAdvance _HRSalaryAdvance);
        void UpdateAllSubmit(string schema, List<HRSalaryAdvance> _HRSalaryAdvances);

        int Update(string schema, HRSalaryAdvance _HRSalaryAdvance, string condition);

        int DeleteOnSubmit(string schema, Guid SalaryAdvanceId);
        int DeleteOnSubmit(string schema, HRSalaryAdvance _HRSalaryAdvance);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRSalaryAdvance> _HRSalaryAdvances);
        
    }

}
