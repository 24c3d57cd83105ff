/*
 * Defines reading and writing of CRCompanyGroup records, whose key is a string Id. Records come
 * out as a DataTable or typed objects, optionally filtered, column-limited or paged. They go in,
 * change or leave one at a time or as lists, and the schema string comes first in every call.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcompanygroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRCompanyGroup> GetListObject(string schema);
        List<CRCompanyGroup> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRCompanyGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// With a string key, GetObject(schema, text) resolves to this lookup, not the condition
        /// overload, because C# prefers the non-params form.
        /// </summary>
        CRCompanyGroup GetObject(string schema, string Id);
        CRCompanyGroup GetObject(string schema, string condition, params Object[] parameters);
        CRCompanyGroup GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRCompanyGroup _CRCompanyGroup);
        void InsertAllSubmit(string schema, List<CRCompanyGroup> _CRCompanyGroups);
        int Update(string schema, CRCompanyGroup _CRCompanyGroup);
        void UpdateAllSubmit(string schema, List<CRCompanyGroup> _CRCompanyGroups);
        int Update(string schema, CRCompanyGroup _CRCompanyGroup, string condition);
        /// <summary>
        /// The same string-key rule applies here: DeleteOnSubmit(schema, text) deletes by Id. A
        /// conditional delete with no values needs an explicit empty array.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, CRCompanyGroup _CRCompanyGroup);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRCompanyGroup> _CRCompanyGroups);
    }
}
