/*
 * Declares the data-access contract for HROrganization records keyed by a Guid OrganizationID.
 * Every member names its schema first. Reads and deletes can go by key or by a condition string
 * with params values, and updates can go by entity alone or by entity plus a condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRorganization
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HROrganization> GetListObject(string schema);
		List<HROrganization> GetListObject(string schema, string condition, params object[] parameters);
		List<HROrganization> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HROrganization GetObject(string schema, Guid OrganizationID);
		HROrganization GetObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// The single-object limit call takes columns and a condition, but unlike the list version
		/// it has no take or skip.
		/// </summary>
		HROrganization GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HROrganization _HROrganization);
		void InsertAllSubmit(string schema, List<HROrganization> _HROrganizations);
		int Update(string schema, HROrganization _HROrganization);
		void UpdateAllSubmit(string schema, List<HROrganization> _HROrganizations);
		int Update(string schema, HROrganization _HROrganization, string condition);
		int DeleteOnSubmit(string schema, Guid OrganizationID);
		int DeleteOnSubmit(string schema, HROrganization _HROrganization);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HROrganization> _HROrganizations);
	}
}
