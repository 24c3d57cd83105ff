/*
 * Declares the operations a TLPhoneService store must offer, keyed by an int Id: untyped DataTable
 * reads, typed list and single-object reads, and insert, update and delete for one record or a
 * list. Every member takes a schema string first.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITLphoneservice
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TLPhoneService> GetListObject(string schema);
        List<TLPhoneService> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a column list and take and skip counts to the usual condition and params values.
        /// </summary>
        List<TLPhoneService> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        TLPhoneService GetObject(string schema, int Id);
        TLPhoneService GetObject(string schema, string condition, params object[] parameters);
        TLPhoneService GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TLPhoneService _TLPhoneService);
        void InsertAllSubmit(string schema, List<TLPhoneService> _TLPhoneServices);

        int Update(string schema, TLPhoneService _TLPhoneService);
        /// <summary>
        /// UpdateAllSubmit returns void, so a caller updating a list gets no count, unlike the
        /// single Update overloads.
        /// </summary>
        void UpdateAllSubmit(string schema, List<TLPhoneService> _TLPhoneServices);
        int Update(string schema, TLPhoneService _TLPhoneService, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, TLPhoneService _TLPhoneService);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TLPhoneService> _TLPhoneServices);
    }
}
