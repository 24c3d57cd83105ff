/*
 * Defines the data-access contract for CRSyncMappingActionType rows, keyed by a string
 * ApiActionType, with the schema string first in every method. Because the key is a string, the
 * key overloads share their leading parameter types with the condition overloads. Which one a call
 * reaches therefore depends on C# overload resolution.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface ICRsyncmappingactiontype
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < CRSyncMappingActionType > GetListObject(string schema);
        
        List < CRSyncMappingActionType > GetListObject (string schema, string condition, params object[] parameters);
        
        List < CRSyncMappingActionType > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// GetObject(schema, "X") binds here, not to the condition overload, because C# prefers a
		/// method applicable in normal form over one needing params expansion. To query by a
		/// condition with no values, pass an empty array explicitly.
		/// </summary>
		CRSyncMappingActionType GetObject(string schema,string ApiActionType);
		
		CRSyncMappingActionType GetObject(string schema,string condition, params object[] parameters);
		
		CRSyncMappingActionType GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,CRSyncMappingActionType _CRSyncMappingActionType);
		
		void InsertAllSubmit(string schema,List < CRSyncMappingActionType > _CRSyncMappingActionTypes);
		
		int Update(string schema,CRSyncMappingActionType _CRSyncMappingActionType);
			
		void UpdateAllSubmit(string schema,List < CRSyncMappingActionType > _CRSyncMappingActionTypes);
		
		int Update(string schema,CRSyncMappingActionType _CRSyncMappingActionType, string condition);
				
		int DeleteOnSubmit(string schema, string ApiActionType);
		
        int DeleteOnSubmit(string schema, CRSyncMappingActionType _CRSyncMappingActionType);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < CRSyncMappingActionType > _CRSyncMappingActionTypes);
					
	}
}
