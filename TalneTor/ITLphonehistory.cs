/*
 * Declares the data-access contract for TLPhoneHIstory records keyed by a Guid Id. Reads return a
 * DataTable, a list or one object, and writes handle one record or a list; each member takes the
 * schema string first.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITLphonehistory
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TLPhoneHIstory> GetListObject(string schema);
        List<TLPhoneHIstory> GetListObject(string schema, string condition, params object[] parameters);
        List<TLPhoneHIstory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        TLPhoneHIstory GetObject(string schema, Guid Id);
        TLPhoneHIstory GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one object and takes a column list, but unlike GetListObjectLimit has no take or
        /// skip counts.
        /// </summary>
        TLPhoneHIstory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit answers with a bool, while both Update overloads and every DeleteOnSubmit
        /// return an int.
        /// </summary>
        bool InsertOnSubmit(string schema, TLPhoneHIstory _TLPhoneHIstory);
        void InsertAllSubmit(string schema, List<TLPhoneHIstory> _TLPhoneHIstorys);

        int Update(string schema, TLPhoneHIstory _TLPhoneHIstory);
        void UpdateAllSubmit(string schema, List<TLPhoneHIstory> _TLPhoneHIstorys);
        int Update(string schema, TLPhoneHIstory _TLPhoneHIstory, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, TLPhoneHIstory _TLPhoneHIstory);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TLPhoneHIstory> _TLPhoneHIstorys);
    }
}
