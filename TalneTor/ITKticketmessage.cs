/*
 * Declares the operations a TKTicketMessage store must offer, each taking the schema string first:
 * reads as a DataTable or as typed objects, lookup by the Guid MessageId or by condition, and
 * inserts, updates and deletes.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITKticketmessage
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TKTicketMessage> GetListObject(string schema);
        List<TKTicketMessage> GetListObject(string schema, string condition, params object[] parameters);
        List<TKTicketMessage> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        TKTicketMessage GetObject(string schema, Guid MessageId);
        TKTicketMessage GetObject(string schema, string condition, params object[] parameters);
        TKTicketMessage GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TKTicketMessage _TKTicketMessage);
        /// <summary>
        /// The bulk insert, update and delete methods return void, so unlike the single-record
        /// versions they hand back no per-item result.
        /// </summary>
        void InsertAllSubmit(string schema, List<TKTicketMessage> _TKTicketMessages);

        int Update(string schema, TKTicketMessage _TKTicketMessage);
        void UpdateAllSubmit(string schema, List<TKTicketMessage> _TKTicketMessages);
        /// <summary>
        /// This Update overload takes an explicit condition string with no parameter array.
        /// </summary>
        int Update(string schema, TKTicketMessage _TKTicketMessage, string condition);
        int DeleteOnSubmit(string schema, Guid MessageId);
        int DeleteOnSubmit(string schema, TKTicketMessage _TKTicketMessage);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TKTicketMessage> _TKTicketMessages);
    }
}
