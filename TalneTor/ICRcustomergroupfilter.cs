/*
 * Lays out how CRCustomerGroupFilter records, keyed by an int GroupFilter, are queried and
 * changed. Queries return DataTable rows or typed objects, with optional condition values, column
 * choice and take/skip. Changes apply to single records or lists, and the schema string is the
 * first argument throughout.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcustomergroupfilter
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRCustomerGroupFilter> GetListObject(string schema);
        List<CRCustomerGroupFilter> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRCustomerGroupFilter> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// The int key keeps this apart from the condition overload: GetObject(schema, 4) is a key
        /// lookup, while a string second argument is treated as a condition.
        /// </summary>
        CRCustomerGroupFilter GetObject(string schema, int GroupFilter);
        CRCustomerGroupFilter GetObject(string schema, string condition, params Object[] parameters);
        CRCustomerGroupFilter GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRCustomerGroupFilter _CRCustomerGroupFilter);
        void InsertAllSubmit(string schema, List<CRCustomerGroupFilter> _CRCustomerGroupFilters);
        int Update(string schema, CRCustomerGroupFilter _CRCustomerGroupFilter);
        void UpdateAllSubmit(string schema, List<CRCustomerGroupFilter> _CRCustomerGroupFilters);
        /// <summary>
        /// This condition takes no params array, so values must be embedded in the string.
        /// </summary>
        int Update(string schema, CRCustomerGroupFilter _CRCustomerGroupFilter, string condition);
        int DeleteOnSubmit(string schema, int GroupFilter);
        int DeleteOnSubmit(string schema, CRCustomerGroupFilter _CRCustomerGroupFilter);
        /// <summary>
        /// A call with only schema and condition binds here with an empty params array.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRCustomerGroupFilter> _CRCustomerGroupFilters);
    }
}
