/*
 * Declares the data-access contract for TLPhoneBill records, keyed by a Guid PayId. It covers
 * queries that return a DataTable, a list or one object, plus single and bulk insert, update and
 * delete, all scoped by a schema string.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITLphonebill
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TLPhoneBill> GetListObject(string schema);
        List<TLPhoneBill> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The limited list query adds a column list and take and skip counts to the condition and
        /// its params values.
        /// </summary>
        List<TLPhoneBill> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        TLPhoneBill GetObject(string schema, Guid PayId);
        TLPhoneBill GetObject(string schema, string condition, params object[] parameters);
        TLPhoneBill GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TLPhoneBill _TLPhoneBill);
        void InsertAllSubmit(string schema, List<TLPhoneBill> _TLPhoneBills);

        int Update(string schema, TLPhoneBill _TLPhoneBill);
        void UpdateAllSubmit(string schema, List<TLPhoneBill> _TLPhoneBills);
        /// <summary>
        /// The second Update overload pairs the entity with a condition string that has no separate
        /// parameter array.
        /// </summary>
        int Update(string schema, TLPhoneBill _TLPhoneBill, string condition);
        int DeleteOnSubmit(string schema, Guid PayId);
        int DeleteOnSubmit(string schema, TLPhoneBill _TLPhoneBill);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TLPhoneBill> _TLPhoneBills);
    }
}
