/*
 * Declares the data-access surface for TKTicketPriority records keyed by a Guid PriorityId: query
 * methods that return a DataTable, a list or one object, and insert, update and delete methods for
 * one record or a whole list, all taking the schema string as their first argument.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITKticketpriority
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TKTicketPriority> GetListObject(string schema);
        List<TKTicketPriority> GetListObject(string schema, string condition, params object[] parameters);
        List<TKTicketPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        TKTicketPriority GetObject(string schema, Guid PriorityId);
        TKTicketPriority GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit takes a column list like GetListObjectLimit but no take or skip counts,
        /// and returns a single object rather than a list.
        /// </summary>
        TKTicketPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit reports its outcome as a bool, while Update and DeleteOnSubmit return an
        /// int.
        /// </summary>
        bool InsertOnSubmit(string schema, TKTicketPriority _TKTicketPriority);
        void InsertAllSubmit(string schema, List<TKTicketPriority> _TKTicketPrioritys);

        int Update(string schema, TKTicketPriority _TKTicketPriority);
        void UpdateAllSubmit(string schema, List<TKTicketPriority> _TKTicketPrioritys);
        int Update(string schema, TKTicketPriority _TKTicketPriority, string condition);
        int DeleteOnSubmit(string schema, Guid PriorityId);
        int DeleteOnSubmit(string schema, TKTicketPriority _TKTicketPriority);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TKTicketPriority> _TKTicketPrioritys);
    }
}
