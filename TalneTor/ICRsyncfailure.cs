/*
 * Declares the data-access contract for CRSyncFailure rows: reads as a DataTable, a list or a
 * single object, plus insert, update and delete, with a schema string as the first argument of
 * every method. Single-row lookups and deletes take an int key, while the other overloads take a
 * condition string with a params array of values.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface ICRsyncfailure
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < CRSyncFailure > GetListObject(string schema);
        
        List < CRSyncFailure > GetListObject (string schema, string condition, params object[] parameters);
        
        /// <summary>
        /// Unlike GetListObject, this overload also names the columns to fetch and takes take and
        /// skip counts for paging.
        /// </summary>
        List < CRSyncFailure > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		CRSyncFailure GetObject(string schema,int ApiCustomerId);
		
		CRSyncFailure GetObject(string schema,string condition, params object[] parameters);
		
		CRSyncFailure GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,CRSyncFailure _CRSyncFailure);
		
		void InsertAllSubmit(string schema,List < CRSyncFailure > _CRSyncFailures);
		
		int Update(string schema,CRSyncFailure _CRSyncFailure);
			
		void UpdateAllSubmit(string schema,List < CRSyncFailure > _CRSyncFailures);
		
		int Update(string schema,CRSyncFailure _CRSyncFailure, string condition);
				
		int DeleteOnSubmit(string schema, int ApiCustomerId);
		
        int DeleteOnSubmit(string schema, CRSyncFailure _CRSyncFailure);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		/// <summary>
		/// Returns void, so a batch delete reports no per-item result, unlike the int returned by
		/// the single-item deletes.
		/// </summary>
		void DeleteAllSubmit(string schema,List < CRSyncFailure > _CRSyncFailures);
					
	}
}
