/*
 * Declares the operations over TLPhone records keyed by a Guid Id, grouped as DataTable reads,
 * typed list reads, single-object lookups and insert, update and delete calls, each taking the
 * schema string first.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITLphone
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TLPhone> GetListObject(string schema);
        List<TLPhone> GetListObject(string schema, string condition, params object[] parameters);
        List<TLPhone> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Key lookup by the Guid Id; the overload below it selects by a condition string with its
        /// values in a params array instead.
        /// </summary>
        TLPhone GetObject(string schema, Guid Id);
        TLPhone GetObject(string schema, string condition, params object[] parameters);
        TLPhone GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TLPhone _TLPhone);
        void InsertAllSubmit(string schema, List<TLPhone> _TLPhones);

        int Update(string schema, TLPhone _TLPhone);
        void UpdateAllSubmit(string schema, List<TLPhone> _TLPhones);
        int Update(string schema, TLPhone _TLPhone, string condition);
        /// <summary>
        /// Deletion can name the Id, pass the entity, or give a condition.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, TLPhone _TLPhone);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TLPhone> _TLPhones);
    }
}
