/*
 * Declares the storage contract for CRContactCustomer records identified by a Guid
 * ContactCustomerId. Callers read rows as a DataTable or as typed objects, with filtering by
 * condition and values. Records are added, changed or removed one at a time or as lists, with the
 * schema string passed first in every case.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcontactcustomer
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRContactCustomer> GetListObject(string schema);
        List<CRContactCustomer> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRContactCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// The Guid key type keeps this lookup apart from the condition overload, so a string
        /// second argument never reaches it.
        /// </summary>
        CRContactCustomer GetObject(string schema, Guid ContactCustomerId);
        CRContactCustomer GetObject(string schema, string condition, params Object[] parameters);
        CRContactCustomer GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRContactCustomer _CRContactCustomer);
        void InsertAllSubmit(string schema, List<CRContactCustomer> _CRContactCustomers);
        int Update(string schema, CRContactCustomer _CRContactCustomer);
        void UpdateAllSubmit(string schema, List<CRContactCustomer> _CRContactCustomers);
        /// <summary>
        /// No params array follows this condition, so values must be embedded in it.
        /// </summary>
        int Update(string schema, CRContactCustomer _CRContactCustomer, string condition);
        int DeleteOnSubmit(string schema, Guid ContactCustomerId);
        int DeleteOnSubmit(string schema, CRContactCustomer _CRContactCustomer);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRContactCustomer> _CRContactCustomers);
    }
}
