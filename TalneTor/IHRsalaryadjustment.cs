/*
 * Declares the data-access contract for HRSalaryAdjustment records, whose key is a Guid named
 * simply Id. A schema string leads every member. Reads produce a DataTable, a list or a single
 * object, and writes are offered per record and as list batches.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRsalaryadjustment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRSalaryAdjustment> GetListObject(string schema);
        List<HRSalaryAdjustment> GetListObject(string schema, string condition, params object[] parameters);
        List<HRSalaryAdjustment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        /// <summary>
        /// A Guid Id and a string condition cannot be confused, so the type of the second argument
        /// decides which overload is chosen.
        /// </summary>
        HRSalaryAdjustment GetObject(string schema, Guid Id);
        HRSalaryAdjustment GetObject(string schema, string condition, params object[] parameters);
        HRSalaryAdjustment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRSalaryAdjustment _HRSalaryAdjustment);
        void InsertAllSubmit(string schema, List<HRSalaryAdjustment> _HRSalaryAdjustments);
        
        int Update(string schema, HRSalaryAdjustment _HRSalaryAdjustment);
        void UpdateAllSubmit(string schema, List<HRSalaryAdjustment> _HRSalaryAdjustments);

        /// <summary>
        /// Update with an added condition string, beside the entity-only form above.
        /// </summary>
        int Update(string schema, HRSalaryAdjustment _HRSalaryAdjustment, string condition);

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, HRSalaryAdjustment _HRSalaryAdjustment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The batch delete returns void, unlike the int-returning single deletes.
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRSalaryAdjustment> _HRSalaryAdjustments);
        
    }

}
