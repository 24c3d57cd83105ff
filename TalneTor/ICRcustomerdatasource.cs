/*
 * Declares the persistence operations for CRCustomerDataSource records, identified by a Guid
 * DataSourceId. Data is read as raw DataTable rows or typed objects, with optional condition,
 * columns and take/skip limits. It is written singly or in lists, with a schema string passed
 * first to every member.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcustomerdatasource
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRCustomerDataSource> GetListObject(string schema);
        List<CRCustomerDataSource> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRCustomerDataSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        CRCustomerDataSource GetObject(string schema, Guid DataSourceId);
        CRCustomerDataSource GetObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// This takes a columns string but no take or skip, and yields a single
        /// CRCustomerDataSource.
        /// </summary>
        CRCustomerDataSource GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRCustomerDataSource _CRCustomerDataSource);
        void InsertAllSubmit(string schema, List<CRCustomerDataSource> _CRCustomerDataSources);
        int Update(string schema, CRCustomerDataSource _CRCustomerDataSource);
        /// <summary>
        /// Like the other list writers, this returns void, while the single-record Update returns
        /// an int, so per-record results are not reported here.
        /// </summary>
        void UpdateAllSubmit(string schema, List<CRCustomerDataSource> _CRCustomerDataSources);
        int Update(string schema, CRCustomerDataSource _CRCustomerDataSource, string condition);
        int DeleteOnSubmit(string schema, Guid DataSourceId);
        int DeleteOnSubmit(string schema, CRCustomerDataSource _CRCustomerDataSource);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRCustomerDataSource> _CRCustomerDataSources);
    }
}
