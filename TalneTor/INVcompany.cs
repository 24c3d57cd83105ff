/*
 * Declares data-access members for NVCompany records, each taking a schema string first. Reads
 * return a DataTable, a list or one object. Single writes return an int, or a bool for insert, and
 * batch writes return nothing. Condition-based variants carry a Con suffix.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface INVcompany
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<NVCompany> GetListObject(string schema);
        List<NVCompany> GetListObject(string schema, string condition, params object[] parameters);
        List<NVCompany> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Id and condition are both strings, so a call with only schema and one string binds to
        /// this key overload, because C# prefers a match that needs no params expansion.
        /// </summary>
        NVCompany GetObject(string schema, string Id );
        NVCompany GetObject(string schema, string condition, params object[] parameters);
        NVCompany GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, NVCompany _NVCompany);
        void InsertAllSubmit(string schema, List<NVCompany> _NVCompanys);
        int Update(string schema, NVCompany _NVCompany, string Id);
        int Update(string schema, NVCompany _NVCompany);
        void UpdateAllSubmit(string schema, List<NVCompany> _NVCompanys);
        /// <summary>
        /// Unlike the other condition members, this one has no parameter array, so any values must
        /// be part of the condition text.
        /// </summary>
        int UpdateCon(string schema, NVCompany _NVCompany, string condition);
        int DeleteOnSubmit(string schema, string Id );
        int DeleteOnSubmit(string schema, NVCompany _NVCompany);
        int DeleteOnSubmitCon(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<NVCompany> _NVCompanys);
    }
}
