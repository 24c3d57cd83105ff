/*
 * Declares reads and writes for CRAPIProviderType records, whose key is a string ProviderType.
 * Results arrive as a DataTable or as typed objects and lists. Inserts, updates and deletes take
 * one record or a list, with the schema string leading each call.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRapiprovidertype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRAPIProviderType> GetListObject(string schema);
        List<CRAPIProviderType> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRAPIProviderType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// The key and condition overloads both accept two strings. C# prefers the non-params form,
        /// so GetObject(schema, someText) is a key lookup. Reaching the condition overload with no
        /// values needs an explicit empty array. DeleteOnSubmit behaves the same way.
        /// </summary>
        CRAPIProviderType GetObject(string schema, string ProviderType);
        CRAPIProviderType GetObject(string schema, string condition, params Object[] parameters);
        CRAPIProviderType GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRAPIProviderType _CRAPIProviderType);
        void InsertAllSubmit(string schema, List<CRAPIProviderType> _CRAPIProviderTypes);
        int Update(string schema, CRAPIProviderType _CRAPIProviderType);
        void UpdateAllSubmit(string schema, List<CRAPIProviderType> _CRAPIProviderTypes);
        int Update(string schema, CRAPIProviderType _CRAPIProviderType, string condition);
        int DeleteOnSubmit(string schema, string ProviderType);
        int DeleteOnSubmit(string schema, CRAPIProviderType _CRAPIProviderType);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRAPIProviderType> _CRAPIProviderTypes);
    }
}
