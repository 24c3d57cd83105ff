/*
 * Declares the data-access contract for HRSignName records, keyed by a Guid SignId. Every member
 * takes a schema string first. Reads return a DataTable, a list or one object, and writes have
 * single and list batch forms.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRsignname
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Values after condition fill the params array, and passing none gives an empty array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRSignName> GetListObject(string schema);
        List<HRSignName> GetListObject(string schema, string condition, params object[] parameters);
        List<HRSignName> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRSignName GetObject(string schema, Guid SignId);
        HRSignName GetObject(string schema, string condition, params object[] parameters);
        HRSignName GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRSignName _HRSignName);
        void InsertAllSubmit(string schema, List<HRSignName> _HRSignNames);
        
        int Update(string schema, HRSignName _HRSignName);
        void UpdateAllSubmit(string schema, List<HRSignName> _HRSignNames);

        int Update(string schema, HRSignName _HRSignName, string condition);

        /// <summary>
        /// Deletes are reachable three ways: by SignId, by entity, or by condition with params
        /// values.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid SignId);
        int DeleteOnSubmit(string schema, HRSignName _HRSignName);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRSignName> _HRSignNames);
        
    }

}
