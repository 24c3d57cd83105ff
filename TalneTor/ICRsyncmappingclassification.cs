/*
 * Declares the data-access contract for CRSyncMappingClassification rows, keyed by a string
 * ApiClassificationKey, with the schema string first in every method. Reads return a DataTable, a
 * list or one object. Writes come in single and batch forms for insert, update and delete.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface ICRsyncmappingclassification
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < CRSyncMappingClassification > GetListObject(string schema);
        
        List < CRSyncMappingClassification > GetListObject (string schema, string condition, params object[] parameters);
        
        /// <summary>
        /// Adds a column list and take and skip counts to the condition filter of GetListObject.
        /// </summary>
        List < CRSyncMappingClassification > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		CRSyncMappingClassification GetObject(string schema,string ApiClassificationKey);
		
		CRSyncMappingClassification GetObject(string schema,string condition, params object[] parameters);
		
		CRSyncMappingClassification GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,CRSyncMappingClassification _CRSyncMappingClassification);
		
		void InsertAllSubmit(string schema,List < CRSyncMappingClassification > _CRSyncMappingClassifications);
		
		int Update(string schema,CRSyncMappingClassification _CRSyncMappingClassification);
			
		void UpdateAllSubmit(string schema,List < CRSyncMappingClassification > _CRSyncMappingClassifications);
		
		int Update(string schema,CRSyncMappingClassification _CRSyncMappingClassification, string condition);
				
		/// <summary>
		/// DeleteOnSubmit(schema, "k") binds to this key overload rather than the condition
		/// overload, since a normal-form match beats params expansion. A delete by a condition
		/// alone needs an explicit values array.
		/// </summary>
		int DeleteOnSubmit(string schema, string ApiClassificationKey);
		
        int DeleteOnSubmit(string schema, CRSyncMappingClassification _CRSyncMappingClassification);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < CRSyncMappingClassification > _CRSyncMappingClassifications);
					
	}
}
