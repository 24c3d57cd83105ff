/*
 * Specifies the persistence contract for CRApiProviderMapping records whose key is a Guid
 * ProviderMappingId. Data comes back as a DataTable or as typed objects. Changes go through
 * single-record or list-based insert, update and delete calls, each taking the schema string
 * first.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRapiprovidermapping
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRApiProviderMapping> GetListObject(string schema);
        List<CRApiProviderMapping> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRApiProviderMapping> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        CRApiProviderMapping GetObject(string schema, Guid ProviderMappingId);
        CRApiProviderMapping GetObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// GetObjectLimit takes a columns string like GetListObjectLimit, but it has no take or
        /// skip and yields one CRApiProviderMapping rather than a list.
        /// </summary>
        CRApiProviderMapping GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRApiProviderMapping _CRApiProviderMapping);
        void InsertAllSubmit(string schema, List<CRApiProviderMapping> _CRApiProviderMappings);
        int Update(string schema, CRApiProviderMapping _CRApiProviderMapping);
        void UpdateAllSubmit(string schema, List<CRApiProviderMapping> _CRApiProviderMappings);
        int Update(string schema, CRApiProviderMapping _CRApiProviderMapping, string condition);
        /// <summary>
        /// A Guid key cannot take a string argument, so DeleteOnSubmit(schema, someText) selects
        /// the condition overload, never this one.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid ProviderMappingId);
        int DeleteOnSubmit(string schema, CRApiProviderMapping _CRApiProviderMapping);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRApiProviderMapping> _CRApiProviderMappings);
    }
}
