/*
 * Declares the contract for storing and querying SYExchangeRate records, whose key parameter is a
 * Guid named ExchangeRateId rather than Id. Reads return a DataTable or typed SYExchangeRate
 * objects, and every member takes the schema first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ISYexchangerate
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<SYExchangeRate> GetListObject(string schema);
        List<SYExchangeRate> GetListObject(string schema, string condition, params object[] parameters);
        List<SYExchangeRate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        SYExchangeRate GetObject(string schema, Guid ExchangeRateId);
        SYExchangeRate GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit takes a column list and a condition but no take or skip, so it narrows
        /// the fields of a single object rather than paging.
        /// </summary>
        SYExchangeRate GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SYExchangeRate _SYExchangeRate);
        void InsertAllSubmit(string schema, List<SYExchangeRate> _SYExchangeRates);
        int Update(string schema, SYExchangeRate _SYExchangeRate);
        void UpdateAllSubmit(string schema, List<SYExchangeRate> _SYExchangeRates);
        int Update(string schema, SYExchangeRate _SYExchangeRate, string condition);
        /// <summary>
        /// Removing by key takes the same Guid type as GetObject, so a key read from one can be
        /// passed to the other unchanged.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid ExchangeRateId);
        int DeleteOnSubmit(string schema, SYExchangeRate _SYExchangeRate);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<SYExchangeRate> _SYExchangeRates);
    }
}
