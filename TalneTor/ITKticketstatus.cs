/*
 * Declares the contract for reading and writing TKTicketStatus records, keyed by a Guid StatusId,
 * with every member taking the schema string first. Reads come back either as a raw DataTable or
 * as typed TKTicketStatus objects, and writes cover single records and whole lists.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITKticketstatus
    {

        /// <summary>
        /// The no-condition overloads of GetDataTable and GetListObject take only the schema.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TKTicketStatus> GetListObject(string schema);
        List<TKTicketStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<TKTicketStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        TKTicketStatus GetObject(string schema, Guid StatusId);
        TKTicketStatus GetObject(string schema, string condition, params object[] parameters);
        TKTicketStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TKTicketStatus _TKTicketStatus);
        void InsertAllSubmit(string schema, List<TKTicketStatus> _TKTicketStatuss);

        int Update(string schema, TKTicketStatus _TKTicketStatus);
        void UpdateAllSubmit(string schema, List<TKTicketStatus> _TKTicketStatuss);
        int Update(string schema, TKTicketStatus _TKTicketStatus, string condition);
        /// <summary>
        /// Three delete overloads exist: by the StatusId key, by a whole entity, or by a condition
        /// string with its params values.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid StatusId);
        int DeleteOnSubmit(string schema, TKTicketStatus _TKTicketStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TKTicketStatus> _TKTicketStatuss);
    }
}
