/*
 * Declares the data-access contract for HRPayrollPeriod records, keyed by a Guid. Every member
 * takes a schema string first. Reads return a DataTable, a typed list or one object, and each
 * write kind has a single-record form plus a list-based batch form that returns nothing.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRpayrollperiod
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Any values after condition are collected into the params array. Passing none gives an
        /// empty array, and passing null explicitly gives a null array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRPayrollPeriod> GetListObject(string schema);
        List<HRPayrollPeriod> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a column list and take and skip ints to the condition query.
        /// </summary>
        List<HRPayrollPeriod> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRPayrollPeriod GetObject(string schema, Guid PayrollPeriodID);
        HRPayrollPeriod GetObject(string schema, string condition, params object[] parameters);
        HRPayrollPeriod GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRPayrollPeriod _HRPayrollPeriod);
        void InsertAllSubmit(string schema, List<HRPayrollPeriod> _HRPayrollPeriods);
        
        int Update(string schema, HRPayrollPeriod _HRPayrollPeriod);
        void UpdateAllSubmit(string schema, List<HRPayrollPeriod> _HRPayrollPeriods);

        int Update(string schema, HRPayrollPeriod _HRPayrollPeriod, string condition);

        int DeleteOnSubmit(string schema, Guid PayrollPeriodID);
        int DeleteOnSubmit(string schema, HRPayrollPeriod _HRPayrollPeriod);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRPayrollPeriod> _HRPayrollPeriods);
        
    }

}
