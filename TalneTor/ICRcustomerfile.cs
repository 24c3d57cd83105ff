/*
 * Defines the storage contract for CRCustomerFile records keyed by a Guid CustomerFileId. Records
 * are read as a DataTable or as typed objects and lists. They are inserted, updated or deleted one
 * at a time or as lists, always behind a leading schema string.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcustomerfile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRCustomerFile> GetListObject(string schema);
        List<CRCustomerFile> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// Adds a columns string plus take and skip to the filtered list read; the condition's
        /// values still follow in the params array.
        /// </summary>
        List<CRCustomerFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        CRCustomerFile GetObject(string schema, Guid CustomerFileId);
        CRCustomerFile GetObject(string schema, string condition, params Object[] parameters);
        CRCustomerFile GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRCustomerFile _CRCustomerFile);
        void InsertAllSubmit(string schema, List<CRCustomerFile> _CRCustomerFiles);
        int Update(string schema, CRCustomerFile _CRCustomerFile);
        void UpdateAllSubmit(string schema, List<CRCustomerFile> _CRCustomerFiles);
        int Update(string schema, CRCustomerFile _CRCustomerFile, string condition);
        int DeleteOnSubmit(string schema, Guid CustomerFileId);
        int DeleteOnSubmit(string schema, CRCustomerFile _CRCustomerFile);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// Returns void, so callers learn nothing per record from a list delete, unlike
        /// DeleteOnSubmit's int.
        /// </summary>
        void DeleteAllSubmit(string schema, List<CRCustomerFile> _CRCustomerFiles);
    }
}
