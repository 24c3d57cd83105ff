/*
 * Sets out the data-access contract for CRSyncMappingDataSource rows, keyed by an int ApiSourceId,
 * with the schema string as every method's first argument. Deletes come in three forms: by key, by
 * whole entity, and by condition text with a params array of values.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface ICRsyncmappingdatasource
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < CRSyncMappingDataSource > GetListObject(string schema);
        
        List < CRSyncMappingDataSource > GetListObject (string schema, string condition, params object[] parameters);
        
        List < CRSyncMappingDataSource > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		CRSyncMappingDataSource GetObject(string schema,int ApiSourceId);
		
		CRSyncMappingDataSource GetObject(string schema,string condition, params object[] parameters);
		
		/// <summary>
		/// Takes a column list and condition like GetListObjectLimit, but has no take or skip
		/// counts and returns a single object.
		/// </summary>
		CRSyncMappingDataSource GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,CRSyncMappingDataSource _CRSyncMappingDataSource);
		
		void InsertAllSubmit(string schema,List < CRSyncMappingDataSource > _CRSyncMappingDataSources);
		
		int Update(string schema,CRSyncMappingDataSource _CRSyncMappingDataSource);
			
		/// <summary>
		/// Returns void, so a batch update reports no row count, unlike the int returned by the
		/// single-entity Update.
		/// </summary>
		void UpdateAllSubmit(string schema,List < CRSyncMappingDataSource > _CRSyncMappingDataSources);
		
		int Update(string schema,CRSyncMappingDataSource _CRSyncMappingDataSource, string condition);
				
		int DeleteOnSubmit(string schema, int ApiSourceId);
		
        int DeleteOnSubmit(string schema, CRSyncMappingDataSource _CRSyncMappingDataSource);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < CRSyncMappingDataSource > _CRSyncMappingDataSources);
					
	}
}
