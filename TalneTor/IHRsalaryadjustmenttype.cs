/*
 * Declares the data-access contract for HRSalaryAdjustmentType records, keyed by a string Id.
 * Every member takes a schema string first. Reads return a DataTable, list or object, and writes
 * have single-record and list batch forms.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRsalaryadjustmenttype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRSalaryAdjustmentType> GetListObject(string schema);
        List<HRSalaryAdjustmentType> GetListObject(string schema, string condition, params object[] parameters);
        List<HRSalaryAdjustmentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        /// <summary>
        /// This overload and the condition overload both accept two strings. C# prefers the normal
        /// form, so GetObject(schema, "x") binds here, and reaching the condition form needs an
        /// extra value or an explicit object array.
        /// </summary>
        HRSalaryAdjustmentType GetObject(string schema, string Id);
        HRSalaryAdjustmentType GetObject(string schema, string condition, params object[] parameters);
        HRSalaryAdjustmentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRSalaryAdjustmentType _HRSalaryAdjustmentType);
        void InsertAllSubmit(string schema, List<HRSalaryAdjustmentType> _HRSalaryAdjustmentTypes);
        
        int Update(string schema, HRSalaryAdjustmentType _HRSalaryAdjustmentType);
        void UpdateAllSubmit(string schema, List<HRSalaryAdjustmentType> _HRSalaryAdjustmentTypes);

        int Update(string schema, HRSalaryAdjustmentType _HRSalaryAdjustmentType, string condition);

        /// <summary>
        /// The same string-key binding applies: DeleteOnSubmit(schema, text) deletes by Id.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, HRSalaryAdjustmentType _HRSalaryAdjustmentType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRSalaryAdjustmentType> _HRSalaryAdjustmentTypes);
        
    }

}
