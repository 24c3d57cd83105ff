/*
 * Declares the data-access contract for HROrganizationBank records. These are identified by a pair
 * of Guids, FK_Organization and FK_Bank, rather than one key, so the key-based GetObject and
 * DeleteOnSubmit each take both. All other members follow the schema-first pattern.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRorganizationbank
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HROrganizationBank> GetListObject(string schema);
		List<HROrganizationBank> GetListObject(string schema, string condition, params object[] parameters);
		List<HROrganizationBank> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		/// <summary>
		/// Both Guids are positional: GetObject(s, a, b) passes a as FK_Organization and b as
		/// FK_Bank. Swapping them still compiles, since both are Guid. DeleteOnSubmit below uses
		/// the same order.
		/// </summary>
		HROrganizationBank GetObject(string schema, Guid FK_Organization, Guid FK_Bank);
		HROrganizationBank GetObject(string schema, string condition, params object[] parameters);
		HROrganizationBank GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HROrganizationBank _HROrganizationBank);
		void InsertAllSubmit(string schema, List<HROrganizationBank> _HROrganizationBanks);
		int Update(string schema, HROrganizationBank _HROrganizationBank);
		void UpdateAllSubmit(string schema, List<HROrganizationBank> _HROrganizationBanks);
		int Update(string schema, HROrganizationBank _HROrganizationBank, string condition);
		int DeleteOnSubmit(string schema, Guid FK_Organization, Guid FK_Bank);
		int DeleteOnSubmit(string schema, HROrganizationBank _HROrganizationBank);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HROrganizationBank> _HROrganizationBanks);
	}
}
