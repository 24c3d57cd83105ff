/*
 * Declares the schema-first data-access contract for WKWikiDocument records, keyed by a Guid named
 * WikiDocumentId. It provides table, list and single-object reads, with optional condition and
 * paging, and single or list-wide writes.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using ElleDor;

    public interface IWKwikidocument
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<WKWikiDocument> GetListObject(string schema);

        List<WKWikiDocument> GetListObject(string schema, string condition, params object[] parameters);

        List<WKWikiDocument> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// The Guid argument is the WikiDocumentId key, and the same key is used by the matching
        /// delete overload.
        /// </summary>
        WKWikiDocument GetObject(string schema, Guid WikiDocumentId);

        WKWikiDocument GetObject(string schema, string condition, params object[] parameters);

        WKWikiDocument GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, WKWikiDocument _WKWikiDocument);

        void InsertAllSubmit(string schema, List<WKWikiDocument> _WKWikiDocuments);

        int Update(string schema, WKWikiDocument _WKWikiDocument);

        void UpdateAllSubmit(string schema, List<WKWikiDocument> _WKWikiDocuments);

        int Update(string schema, WKWikiDocument _WKWikiDocument, string condition);

        int DeleteOnSubmit(string schema, Guid WikiDocumentId);

        /// <summary>
        /// Deleting by object, by key or by condition are separate overloads, and only the list
        /// form returns void.
        /// </summary>
        int DeleteOnSubmit(string schema, WKWikiDocument _WKWikiDocument);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<WKWikiDocument> _WKWikiDocuments);
    }
} 
