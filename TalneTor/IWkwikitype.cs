/*
 * Declares the schema-first contract for WKWikiType records, keyed by the Guid WikiTypeId. Reads
 * return DataTable, list or single-object results, optionally filtered and paged. Writes cover one
 * record or a list.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using ElleDor;

    public interface IWKwikitype
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<WKWikiType> GetListObject(string schema);

        List<WKWikiType> GetListObject(string schema, string condition, params object[] parameters);

        List<WKWikiType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// The WikiTypeId Guid selects a single record, and the condition overload below handles
        /// any other filter.
        /// </summary>
        WKWikiType GetObject(string schema, Guid WikiTypeId);

        WKWikiType GetObject(string schema, string condition, params object[] parameters);

        WKWikiType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, WKWikiType _WKWikiType);

        void InsertAllSubmit(string schema, List<WKWikiType> _WKWikiTypes);

        int Update(string schema, WKWikiType _WKWikiType);

        void UpdateAllSubmit(string schema, List<WKWikiType> _WKWikiTypes);

        int Update(string schema, WKWikiType _WKWikiType, string condition);

        int DeleteOnSubmit(string schema, Guid WikiTypeId);

        int DeleteOnSubmit(string schema, WKWikiType _WKWikiType);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// This list-wide delete returns void, so unlike the single-record deletes it gives no
        /// count or flag.
        /// </summary>
        void DeleteAllSubmit(string schema, List<WKWikiType> _WKWikiTypes);
    }
} 
