/*
 * Declares the data-access contract for HRTermPolicy records, keyed by a Guid Id. A leading schema
 * string scopes every member. Reads produce a DataTable, a list or a single object, and writes are
 * offered per record and as list batches.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRtermpolicy
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRTermPolicy> GetListObject(string schema);
        List<HRTermPolicy> GetListObject(string schema, string condition, params object[] parameters);
        List<HRTermPolicy> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRTermPolicy GetObject(string schema, Guid Id);
        HRTermPolicy GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list and condition but, unlike GetListObjectLimit, no take or skip.
        /// </summary>
        HRTermPolicy GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRTermPolicy _HRTermPolicy);
        void InsertAllSubmit(string schema, List<HRTermPolicy> _HRTermPolicys);
        
        int Update(string schema, HRTermPolicy _HRTermPolicy);
        void UpdateAllSubmit(string schema, List<HRTermPolicy> _HRTermPolicys);

        int Update(string schema, HRTermPolicy _HRTermPolicy, string condition);

        /// <summary>
        /// Deletes by Guid key, by entity, or by condition with params values.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, HRTermPolicy _HRTermPolicy);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRTermPolicy> _HRTermPolicys);
        
    }

}
