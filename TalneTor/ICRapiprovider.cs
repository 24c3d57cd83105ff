/*
 * Sets out the storage operations for CRApiProvider records keyed by an int ProviderId. Records
 * can be fetched as a DataTable or as typed objects, and inserted, updated or deleted singly or in
 * lists. Each call names its schema first.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRapiprovider
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRApiProvider> GetListObject(string schema);
        List<CRApiProvider> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRApiProvider> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// Because the key is an int, GetObject(schema, 5) binds to this overload, while a string
        /// second argument binds to the condition overload below.
        /// </summary>
        CRApiProvider GetObject(string schema, int ProviderId);
        CRApiProvider GetObject(string schema, string condition, params Object[] parameters);
        CRApiProvider GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRApiProvider _CRApiProvider);
        /// <summary>
        /// The single InsertOnSubmit returns a bool, but this list form returns nothing, so callers
        /// get no per-record outcome from it.
        /// </summary>
        void InsertAllSubmit(string schema, List<CRApiProvider> _CRApiProviders);
        int Update(string schema, CRApiProvider _CRApiProvider);
        void UpdateAllSubmit(string schema, List<CRApiProvider> _CRApiProviders);
        int Update(string schema, CRApiProvider _CRApiProvider, string condition);
        int DeleteOnSubmit(string schema, int ProviderId);
        int DeleteOnSubmit(string schema, CRApiProvider _CRApiProvider);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRApiProvider> _CRApiProviders);
    }
}
