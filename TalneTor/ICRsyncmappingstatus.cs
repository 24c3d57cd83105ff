/*
 * Declares the data-access contract for CRSyncMappingStatus rows, keyed by a string ApiStatusKey,
 * with the schema string first in every method. Reads return a DataTable, a list or a single
 * object. The batch insert, update and delete methods take a list and return void.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface ICRsyncmappingstatus
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < CRSyncMappingStatus > GetListObject(string schema);
        
        List < CRSyncMappingStatus > GetListObject (string schema, string condition, params object[] parameters);
        
        /// <summary>
        /// The int take and skip parameters sit before the params array, so a call must supply both
        /// ahead of any condition values.
        /// </summary>
        List < CRSyncMappingStatus > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// With a string key, GetObject(schema, "A") reaches this overload. The condition overload
		/// is reached only when at least one value, or an explicit array, follows the condition.
		/// </summary>
		CRSyncMappingStatus GetObject(string schema,string ApiStatusKey);
		
		CRSyncMappingStatus GetObject(string schema,string condition, params object[] parameters);
		
		CRSyncMappingStatus GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,CRSyncMappingStatus _CRSyncMappingStatus);
		
		void InsertAllSubmit(string schema,List < CRSyncMappingStatus > _CRSyncMappingStatuss);
		
		int Update(string schema,CRSyncMappingStatus _CRSyncMappingStatus);
			
		void UpdateAllSubmit(string schema,List < CRSyncMappingStatus > _CRSyncMappingStatuss);
		
		int Update(string schema,CRSyncMappingStatus _CRSyncMappingStatus, string condition);
				
		int DeleteOnSubmit(string schema, string ApiStatusKey);
		
        int DeleteOnSubmit(string schema, CRSyncMappingStatus _CRSyncMappingStatus);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < CRSyncMappingStatus > _CRSyncMappingStatuss);
					
	}
}
