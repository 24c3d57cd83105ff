/*
 * Declares the IHRbank operations over HRBank records, each taking a schema string first, with
 * single records keyed by a System.Guid BankID.
 */
using ElleDor;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IHRbank
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRBank> GetListObject(string schema);
        List<HRBank> GetListObject(string schema, string condition, params object[] parameters);
        List<HRBank> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRBank GetObject(string schema, System.Guid BankID);
        HRBank GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This single-record form takes columns and condition but, unlike GetListObjectLimit, no
        /// take or skip.
        /// </summary>
        HRBank GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, HRBank _HRBank);
        void InsertAllSubmit(string schema, List<HRBank> _HRBanks);
        int Update(string schema, HRBank _HRBank);
        void UpdateAllSubmit(string schema, List<HRBank> _HRBanks);
        int Update(string schema, HRBank _HRBank, string condition);
        /// <summary>
        /// A Guid BankID selects this overload; a string second argument, with or without
        /// parameters, selects the condition delete.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid BankID);
        int DeleteOnSubmit(string schema, HRBank _HRBank);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The batch delete takes HRBank instances, not BankID values, and returns void.
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRBank> _HRBanks);
    }
}
