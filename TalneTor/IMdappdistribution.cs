/*
 * Declares the data-access contract for ElleDor.MDAppDistribution records, keyed by a Guid Id.
 * Each member is scoped by a leading schema string. Reads return a DataTable or typed objects.
 * Inserts return bool, updates and deletes return int, and list writes return void.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IMDappdistribution
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.MDAppDistribution> GetListObject(string schema);        List<ElleDor.MDAppDistribution> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Arguments run columns, condition, take, skip, then the values. Adjacent parameters that
		/// share a type can be swapped silently.
		/// </summary>
		List<ElleDor.MDAppDistribution> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.MDAppDistribution GetObject(string schema, Guid Id);
		ElleDor.MDAppDistribution GetObject(string schema, string condition, params object[] parameters);
        ElleDor.MDAppDistribution GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.MDAppDistribution _MDAppDistribution);
        void InsertAllSubmit(string schema, List<ElleDor.MDAppDistribution> _MDAppDistributions);

        int Update(string schema, ElleDor.MDAppDistribution _MDAppDistribution);
        void UpdateAllSubmit(string schema, List<ElleDor.MDAppDistribution> _MDAppDistributions);
		/// <summary>
		/// This Update overload takes a condition without any values array.
		/// </summary>
		int Update(string schema, ElleDor.MDAppDistribution _MDAppDistribution, string condition);
		
		
		
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, ElleDor.MDAppDistribution _MDAppDistribution);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.MDAppDistribution> _MDAppDistributions);
		
    }
}
