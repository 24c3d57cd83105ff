/*
 * Lays out the data operations for CRCompanyMaster records keyed by a Guid CompanyMasterId.
 * Queries yield a DataTable or CRCompanyMaster objects and lists, with optional condition, columns
 * and take/skip limits. Inserts, updates and deletes exist for single records and lists, and each
 * is scoped by a leading schema string.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcompanymaster
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRCompanyMaster> GetListObject(string schema);
        List<CRCompanyMaster> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// Unlike the plain GetListObject overloads, this one adds a columns string plus take and
        /// skip for limiting the list.
        /// </summary>
        List<CRCompanyMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        CRCompanyMaster GetObject(string schema, Guid CompanyMasterId);
        CRCompanyMaster GetObject(string schema, string condition, params Object[] parameters);
        CRCompanyMaster GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRCompanyMaster _CRCompanyMaster);
        void InsertAllSubmit(string schema, List<CRCompanyMaster> _CRCompanyMasters);
        int Update(string schema, CRCompanyMaster _CRCompanyMaster);
        void UpdateAllSubmit(string schema, List<CRCompanyMaster> _CRCompanyMasters);
        /// <summary>
        /// This conditional Update has no params array, so all filter values must already be inside
        /// the condition text.
        /// </summary>
        int Update(string schema, CRCompanyMaster _CRCompanyMaster, string condition);
        int DeleteOnSubmit(string schema, Guid CompanyMasterId);
        int DeleteOnSubmit(string schema, CRCompanyMaster _CRCompanyMaster);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRCompanyMaster> _CRCompanyMasters);
    }
}
