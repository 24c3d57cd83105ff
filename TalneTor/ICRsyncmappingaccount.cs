/*
 * Declares the data-access contract for CRSyncMappingAccount rows, keyed by an int ApiUserId, with
 * the schema string as the first argument of every method. For single items, insert returns a bool
 * and update and delete return an int. The list-taking batch variants return void.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface ICRsyncmappingaccount
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < CRSyncMappingAccount > GetListObject(string schema);
        
        List < CRSyncMappingAccount > GetListObject (string schema, string condition, params object[] parameters);
        
        List < CRSyncMappingAccount > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// A call such as GetObject(schema, 7) binds to this int-key overload. Passing a string
		/// instead selects the condition overload.
		/// </summary>
		CRSyncMappingAccount GetObject(string schema,int ApiUserId);
		
		CRSyncMappingAccount GetObject(string schema,string condition, params object[] parameters);
		
		CRSyncMappingAccount GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,CRSyncMappingAccount _CRSyncMappingAccount);
		
		void InsertAllSubmit(string schema,List < CRSyncMappingAccount > _CRSyncMappingAccounts);
		
		int Update(string schema,CRSyncMappingAccount _CRSyncMappingAccount);
			
		void UpdateAllSubmit(string schema,List < CRSyncMappingAccount > _CRSyncMappingAccounts);
		
		int Update(string schema,CRSyncMappingAccount _CRSyncMappingAccount, string condition);
				
		int DeleteOnSubmit(string schema, int ApiUserId);
		
        int DeleteOnSubmit(string schema, CRSyncMappingAccount _CRSyncMappingAccount);
		
		/// <summary>
		/// Selects rows by condition text and a params array of values rather than by key. Like the
		/// key-based delete, it returns an int.
		/// </summary>
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < CRSyncMappingAccount > _CRSyncMappingAccounts);
					
	}
}
