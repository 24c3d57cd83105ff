/*
 * Declares what a TLPhoneBillDetail store must provide: DataTable and typed-list reads, lookups by
 * the Guid DetailId or by condition, and inserts, updates and deletes for one record or a list.
 * Every member takes the schema string as its first argument. Condition-based reads and deletes
 * take their values through a params array, which may be empty.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITLphonebilldetail
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TLPhoneBillDetail> GetListObject(string schema);
        List<TLPhoneBillDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<TLPhoneBillDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        TLPhoneBillDetail GetObject(string schema, Guid DetailId);
        TLPhoneBillDetail GetObject(string schema, string condition, params object[] parameters);
        TLPhoneBillDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TLPhoneBillDetail _TLPhoneBillDetail);
        /// <summary>
        /// The list-taking methods InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit return
        /// void, unlike their single-record counterparts.
        /// </summary>
        void InsertAllSubmit(string schema, List<TLPhoneBillDetail> _TLPhoneBillDetails);

        int Update(string schema, TLPhoneBillDetail _TLPhoneBillDetail);
        void UpdateAllSubmit(string schema, List<TLPhoneBillDetail> _TLPhoneBillDetails);
        int Update(string schema, TLPhoneBillDetail _TLPhoneBillDetail, string condition);
        int DeleteOnSubmit(string schema, Guid DetailId);
        int DeleteOnSubmit(string schema, TLPhoneBillDetail _TLPhoneBillDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TLPhoneBillDetail> _TLPhoneBillDetails);
    }
}
