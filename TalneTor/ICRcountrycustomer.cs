/*
 * Defines the data operations for CRCountryCustomer records, whose key is the pair of a Guid
 * FK_CustomerId and an int FK_County. Reads return a DataTable or typed objects, and writes take
 * one record or a list, always after the schema string.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcountrycustomer
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRCountryCustomer> GetListObject(string schema);
        List<CRCountryCustomer> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRCountryCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// Both key parts are required: a lookup passes the Guid and the int together, in that
        /// order. The three-argument shape cannot collide with the condition overload unless a
        /// string is passed second.
        /// </summary>
        CRCountryCustomer GetObject(string schema, Guid FK_CustomerId, int FK_County);
        CRCountryCustomer GetObject(string schema, string condition, params Object[] parameters);
        CRCountryCustomer GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRCountryCustomer _CRCountryCustomer);
        void InsertAllSubmit(string schema, List<CRCountryCustomer> _CRCountryCustomers);
        int Update(string schema, CRCountryCustomer _CRCountryCustomer);
        void UpdateAllSubmit(string schema, List<CRCountryCustomer> _CRCountryCustomers);
        int Update(string schema, CRCountryCustomer _CRCountryCustomer, string condition);
        /// <summary>
        /// Deleting by key likewise needs both the Guid and the int.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid FK_CustomerId, int FK_County);
        int DeleteOnSubmit(string schema, CRCountryCustomer _CRCountryCustomer);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRCountryCustomer> _CRCountryCustomers);
    }
}
