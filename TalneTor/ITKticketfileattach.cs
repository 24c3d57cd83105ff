/*
 * Declares the data-access contract for TKTicketFileAttach records: table and typed-list reads,
 * single-record lookups, and single or bulk insert, update and delete. Every member takes a schema
 * string as its first argument. Reads and deletes can filter by a condition string whose values
 * travel separately in a params array, so callers may pass none.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITKticketfileattach
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TKTicketFileAttach> GetListObject(string schema);
        List<TKTicketFileAttach> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetListObject, this overload also takes a column list and take and skip counts
        /// alongside the condition and its values.
        /// </summary>
        List<TKTicketFileAttach> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up one record by its Guid FileId; the condition overload below serves other
        /// filters.
        /// </summary>
        TKTicketFileAttach GetObject(string schema, Guid FileId);
        TKTicketFileAttach GetObject(string schema, string condition, params object[] parameters);
        TKTicketFileAttach GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TKTicketFileAttach _TKTicketFileAttach);
        void InsertAllSubmit(string schema, List<TKTicketFileAttach> _TKTicketFileAttachs);

        int Update(string schema, TKTicketFileAttach _TKTicketFileAttach);
        void UpdateAllSubmit(string schema, List<TKTicketFileAttach> _TKTicketFileAttachs);
        int Update(string schema, TKTicketFileAttach _TKTicketFileAttach, string condition);
        int DeleteOnSubmit(string schema, Guid FileId);
        int DeleteOnSubmit(string schema, TKTicketFileAttach _TKTicketFileAttach);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TKTicketFileAttach> _TKTicketFileAttachs);
    }
}
