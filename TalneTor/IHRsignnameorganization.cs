/*
 * Declares the data-access contract for HRSignNameOrganization records, identified by a pair of
 * Guids rather than one key. Every member takes a schema string first. Reads return a DataTable,
 * list or object, and writes come singly or in list batches.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRsignnameorganization
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRSignNameOrganization> GetListObject(string schema);
        List<HRSignNameOrganization> GetListObject(string schema, string condition, params object[] parameters);
        List<HRSignNameOrganization> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        /// <summary>
        /// The organization Guid comes before the sign-name Guid. Both are Guid, so swapped
        /// arguments still compile and no type check catches them.
        /// </summary>
        HRSignNameOrganization GetObject(string schema, Guid FK_OrganizationId, Guid FK_SignNameId);
        HRSignNameOrganization GetObject(string schema, string condition, params object[] parameters);
        HRSignNameOrganization GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRSignNameOrganization _HRSignNameOrganization);
        void InsertAllSubmit(string schema, List<HRSignNameOrganization> _HRSignNameOrganizations);
        
        int Update(string schema, HRSignNameOrganization _HRSignNameOrganization);
        void UpdateAllSubmit(string schema, List<HRSignNameOrganization> _HRSignNameOrganizations);

        int Update(string schema, HRSignNameOrganization _HRSignNameOrganization, string condition);

        /// <summary>
        /// The delete key uses the same organization-then-sign-name order as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid FK_OrganizationId, Guid FK_SignNameId);
        int DeleteOnSubmit(string schema, HRSignNameOrganization _HRSignNameOrganization);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRSignNameOrganization> _HRSignNameOrganizations);
        
    }

}
