/*
 * Defines storage for CRRelatedDepartment, the only interface among these files keyed by an int
 * rather than a Guid or Int64. The schema is passed on every call. Reads come as a DataTable or
 * typed objects, and writes and deletes cover single objects, conditions and lists.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CRRelatedDepartment rows within a given schema.
    /// </summary>
    public interface ICRrelateddepartment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRRelatedDepartment> GetListObject(string schema);
        List<CRRelatedDepartment> GetListObject(string schema, string condition, params object[] parameters);
        List<CRRelatedDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Because the key is int, a long value must be cast down before it can be passed; a string
        /// argument resolves to the condition overload instead.
        /// </summary>
        CRRelatedDepartment GetObject(string schema, int Id);
        CRRelatedDepartment GetObject(string schema, string condition, params object[] parameters);
        CRRelatedDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CRRelatedDepartment _CRRelatedDepartment);
        void InsertAllSubmit(string schema, List<CRRelatedDepartment> _CRRelatedDepartments);
        int Update(string schema, CRRelatedDepartment _CRRelatedDepartment);
        void UpdateAllSubmit(string schema, List<CRRelatedDepartment> _CRRelatedDepartments);
        int Update(string schema, CRRelatedDepartment _CRRelatedDepartment, string condition);
        /// <summary>
        /// Deleting by key uses the same int type as GetObject, so a key taken from a fetched
        /// object can be passed straight back.
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, CRRelatedDepartment _CRRelatedDepartment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRRelatedDepartment> _CRRelatedDepartments);
    }
}
