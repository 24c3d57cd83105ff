/*
 * Describes data access for CRApiProviderWebhooks records keyed by a Guid ProviderWebhooksId.
 * Reads can return raw DataTable rows or typed objects, filtered by a condition plus values or
 * paged with columns, take and skip. Writes handle one record or a list, and the schema string
 * comes first in every member.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRapiproviderwebhooks
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The params array may be left empty, so GetDataTable(schema, condition) compiles and
        /// binds here when the condition needs no values.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRApiProviderWebhooks> GetListObject(string schema);
        List<CRApiProviderWebhooks> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRApiProviderWebhooks> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        CRApiProviderWebhooks GetObject(string schema, Guid ProviderWebhooksId);
        CRApiProviderWebhooks GetObject(string schema, string condition, params Object[] parameters);
        CRApiProviderWebhooks GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRApiProviderWebhooks _CRApiProviderWebhooks);
        void InsertAllSubmit(string schema, List<CRApiProviderWebhooks> _CRApiProviderWebhookss);
        int Update(string schema, CRApiProviderWebhooks _CRApiProviderWebhooks);
        void UpdateAllSubmit(string schema, List<CRApiProviderWebhooks> _CRApiProviderWebhookss);
        int Update(string schema, CRApiProviderWebhooks _CRApiProviderWebhooks, string condition);
        int DeleteOnSubmit(string schema, Guid ProviderWebhooksId);
        int DeleteOnSubmit(string schema, CRApiProviderWebhooks _CRApiProviderWebhooks);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// Like the other list writers, this returns void; only the single-record calls hand back a
        /// result.
        /// </summary>
        void DeleteAllSubmit(string schema, List<CRApiProviderWebhooks> _CRApiProviderWebhookss);
    }
}
