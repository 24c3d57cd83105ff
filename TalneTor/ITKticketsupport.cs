/*
 * Declares the data-access contract for TKTicketSupport records, identified by a Guid TicketId:
 * DataTable and list queries, single-object lookups, and insert, update and delete for one record
 * or a list, each scoped by a schema string.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITKticketsupport
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TKTicketSupport> GetListObject(string schema);
        List<TKTicketSupport> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes the column list first, then the condition, then take and skip counts, with the
        /// condition's values last in the params array.
        /// </summary>
        List<TKTicketSupport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        TKTicketSupport GetObject(string schema, Guid TicketId);
        TKTicketSupport GetObject(string schema, string condition, params object[] parameters);
        TKTicketSupport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TKTicketSupport _TKTicketSupport);
        void InsertAllSubmit(string schema, List<TKTicketSupport> _TKTicketSupports);

        int Update(string schema, TKTicketSupport _TKTicketSupport);
        /// <summary>
        /// UpdateAllSubmit takes a whole list and returns void, so callers get no count back as
        /// they do from Update.
        /// </summary>
        void UpdateAllSubmit(string schema, List<TKTicketSupport> _TKTicketSupports);
        int Update(string schema, TKTicketSupport _TKTicketSupport, string condition);
        int DeleteOnSubmit(string schema, Guid TicketId);
        int DeleteOnSubmit(string schema, TKTicketSupport _TKTicketSupport);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TKTicketSupport> _TKTicketSupports);
    }
}
