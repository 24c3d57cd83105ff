/*
 * Sets out the data-access contract for CRSyncLog records, keyed by a Guid, with the schema string
 * as the first argument of every method. Reads come back as a DataTable, a list or one object.
 * Writes cover single and batch insert, update and delete.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface ICRsynclog
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < CRSyncLog > GetListObject(string schema);
        
        List < CRSyncLog > GetListObject (string schema, string condition, params object[] parameters);
        
        List < CRSyncLog > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// A Guid argument binds here. A string argument binds to the condition overload below,
		/// because a string does not convert to Guid.
		/// </summary>
		CRSyncLog GetObject(string schema,Guid SyncLogId);
		
		CRSyncLog GetObject(string schema,string condition, params object[] parameters);
		
		CRSyncLog GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,CRSyncLog _CRSyncLog);
		
		void InsertAllSubmit(string schema,List < CRSyncLog > _CRSyncLogs);
		
		int Update(string schema,CRSyncLog _CRSyncLog);
			
		void UpdateAllSubmit(string schema,List < CRSyncLog > _CRSyncLogs);
		
		/// <summary>
		/// The condition comes as a plain string. Unlike the condition overloads of the reads and
		/// deletes, no values array comes with it.
		/// </summary>
		int Update(string schema,CRSyncLog _CRSyncLog, string condition);
				
		int DeleteOnSubmit(string schema, Guid SyncLogId);
		
        int DeleteOnSubmit(string schema, CRSyncLog _CRSyncLog);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < CRSyncLog > _CRSyncLogs);
					
	}
}
