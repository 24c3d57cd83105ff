/*
 * Declares the data-access contract for HRScheduleWorkShift records, keyed by a Guid Id. A schema
 * string leads every member. Reads come back as a DataTable, a list or a single object, and writes
 * are split into single-record calls and list batches.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRscheduleworkshift
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRScheduleWorkShift> GetListObject(string schema);
        List<HRScheduleWorkShift> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Only the list form takes take and skip ints; the single-object GetObjectLimit below
        /// keeps just the column list and condition.
        /// </summary>
        List<HRScheduleWorkShift> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRScheduleWorkShift GetObject(string schema, Guid Id);
        HRScheduleWorkShift GetObject(string schema, string condition, params object[] parameters);
        HRScheduleWorkShift GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        /// <summary>
        /// Returns bool, while single updates and deletes return int.
        /// </summary>
        bool InsertOnSubmit(string schema, HRScheduleWorkShift _HRScheduleWorkShift);
        void InsertAllSubmit(string schema, List<HRScheduleWorkShift> _HRScheduleWorkShifts);
        
        int Update(string schema, HRScheduleWorkShift _HRScheduleWorkShift);
        void UpdateAllSubmit(string schema, List<HRScheduleWorkShift> _HRScheduleWorkShifts);

        /// <summary>
        /// This Update overload also takes a condition string after the entity.
        /// </summary>
        int Update(string schema, HRScheduleWorkShift _HRScheduleWorkShift, string condition);

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, HRScheduleWorkShift _HRScheduleWorkShift);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRScheduleWorkShift> _HRScheduleWorkShifts);
        
    }

}
