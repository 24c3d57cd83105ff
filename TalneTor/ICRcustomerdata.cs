/*
 * Sets out reading and writing for CRCustomerData records keyed by a Guid CustomerId. Results come
 * as a DataTable or as CRCustomerData objects and lists, optionally filtered, column-limited or
 * paged. Inserts, updates and deletes handle single records or lists, and the schema string leads
 * every call.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcustomerdata
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRCustomerData> GetListObject(string schema);
        List<CRCustomerData> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRCustomerData> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// Because the key is a Guid, GetObject(schema, text) with a string always selects the
        /// condition overload rather than this lookup.
        /// </summary>
        CRCustomerData GetObject(string schema, Guid CustomerId);
        CRCustomerData GetObject(string schema, string condition, params Object[] parameters);
        CRCustomerData GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRCustomerData _CRCustomerData);
        void InsertAllSubmit(string schema, List<CRCustomerData> _CRCustomerDatas);
        int Update(string schema, CRCustomerData _CRCustomerData);
        void UpdateAllSubmit(string schema, List<CRCustomerData> _CRCustomerDatas);
        /// <summary>
        /// The condition here has no params array, so values must be written into it.
        /// </summary>
        int Update(string schema, CRCustomerData _CRCustomerData, string condition);
        int DeleteOnSubmit(string schema, Guid CustomerId);
        int DeleteOnSubmit(string schema, CRCustomerData _CRCustomerData);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRCustomerData> _CRCustomerDatas);
    }
}
