/*
 * Declares the data-access contract for ElleDor.MDAppGroupDistribution records, keyed by a Guid
 * Id. Every member names its schema first. Lookups and deletes accept the key, an entity, or a
 * condition with params values. Writes pair a single-entity member with a void list member.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IMDappgroupdistribution
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.MDAppGroupDistribution> GetListObject(string schema);        List<ElleDor.MDAppGroupDistribution> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// The paging order is take, then skip, both as int.
		/// </summary>
		List<ElleDor.MDAppGroupDistribution> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.MDAppGroupDistribution GetObject(string schema, Guid Id);
		/// <summary>
		/// Calling with only schema and condition passes an empty values array. Passing a lone null
		/// makes the array itself null.
		/// </summary>
		ElleDor.MDAppGroupDistribution GetObject(string schema, string condition, params object[] parameters);
        ElleDor.MDAppGroupDistribution GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.MDAppGroupDistribution _MDAppGroupDistribution);
        void InsertAllSubmit(string schema, List<ElleDor.MDAppGroupDistribution> _MDAppGroupDistributions);

        int Update(string schema, ElleDor.MDAppGroupDistribution _MDAppGroupDistribution);
        void UpdateAllSubmit(string schema, List<ElleDor.MDAppGroupDistribution> _MDAppGroupDistributions);
		int Update(string schema, ElleDor.MDAppGroupDistribution _MDAppGroupDistribution, string condition);
		
		
		
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, ElleDor.MDAppGroupDistribution _MDAppGroupDistribution);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.MDAppGroupDistribution> _MDAppGroupDistributions);
		
    }
}
