/*
 * Declares the schema-first contract for WKWikiFileAttach records, keyed by the Guid
 * WikiFileAttachId. Each method takes the schema first. Reads can filter by condition with params
 * values and page with take and skip. Writes work on one record or on a list.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using ElleDor;

    public interface IWKwikifileattach
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<WKWikiFileAttach> GetListObject(string schema);

        List<WKWikiFileAttach> GetListObject(string schema, string condition, params object[] parameters);

        List<WKWikiFileAttach> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// A lookup by WikiFileAttachId returns one object, and the condition overload below covers
        /// the other filters.
        /// </summary>
        WKWikiFileAttach GetObject(string schema, Guid WikiFileAttachId);

        WKWikiFileAttach GetObject(string schema, string condition, params object[] parameters);

        WKWikiFileAttach GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, WKWikiFileAttach _WKWikiFileAttach);

        void InsertAllSubmit(string schema, List<WKWikiFileAttach> _WKWikiFileAttachs);

        int Update(string schema, WKWikiFileAttach _WKWikiFileAttach);

        void UpdateAllSubmit(string schema, List<WKWikiFileAttach> _WKWikiFileAttachs);

        int Update(string schema, WKWikiFileAttach _WKWikiFileAttach, string condition);

        int DeleteOnSubmit(string schema, Guid WikiFileAttachId);

        /// <summary>
        /// Removing a single attachment returns an int, while the list form below it returns
        /// nothing.
        /// </summary>
        int DeleteOnSubmit(string schema, WKWikiFileAttach _WKWikiFileAttach);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<WKWikiFileAttach> _WKWikiFileAttachs);
    }
} 
