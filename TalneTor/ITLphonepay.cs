/*
 * Declares the data-access contract for TLPhonePay records, which unlike the Guid-keyed contracts
 * here are identified by an int Id, so this file does not import System. Members cover DataTable
 * and list reads, single lookups, and single or bulk writes, each scoped by a schema string.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITLphonepay
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TLPhonePay> GetListObject(string schema);
        List<TLPhonePay> GetListObject(string schema, string condition, params object[] parameters);
        List<TLPhonePay> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up one record by the int Id; other filters go through the condition overload
        /// below.
        /// </summary>
        TLPhonePay GetObject(string schema, int Id);
        TLPhonePay GetObject(string schema, string condition, params object[] parameters);
        TLPhonePay GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TLPhonePay _TLPhonePay);
        void InsertAllSubmit(string schema, List<TLPhonePay> _TLPhonePays);

        int Update(string schema, TLPhonePay _TLPhonePay);
        void UpdateAllSubmit(string schema, List<TLPhonePay> _TLPhonePays);
        int Update(string schema, TLPhonePay _TLPhonePay, string condition);
        /// <summary>
        /// Delete by int Id, by whole entity, or by condition with params values.
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, TLPhonePay _TLPhonePay);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TLPhonePay> _TLPhonePays);
    }
}
