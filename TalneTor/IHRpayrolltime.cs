/*
 * Declares the same schema-scoped read and write contract for HRPayrollTime records, whose
 * single-record key is a Guid named PayrollTimeID. Reads yield a DataTable, a list or one object,
 * and writes come as single-record calls and list-based batch calls.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRpayrolltime
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRPayrollTime> GetListObject(string schema);
        List<HRPayrollTime> GetListObject(string schema, string condition, params object[] parameters);
        List<HRPayrollTime> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRPayrollTime GetObject(string schema, Guid PayrollTimeID);
        HRPayrollTime GetObject(string schema, string condition, params object[] parameters);
        HRPayrollTime GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRPayrollTime _HRPayrollTime);
        void InsertAllSubmit(string schema, List<HRPayrollTime> _HRPayrollTimes);
        
        int Update(string schema, HRPayrollTime _HRPayrollTime);
        void UpdateAllSubmit(string schema, List<HRPayrollTime> _HRPayrollTimes);

        /// <summary>
        /// Differs from the Update above only by a trailing condition string, so a string as the
        /// third argument selects this form.
        /// </summary>
        int Update(string schema, HRPayrollTime _HRPayrollTime, string condition);

        /// <summary>
        /// Deletes can target a record by its Guid key, by entity or by condition.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid PayrollTimeID);
        int DeleteOnSubmit(string schema, HRPayrollTime _HRPayrollTime);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRPayrollTime> _HRPayrollTimes);
        
    }

}
