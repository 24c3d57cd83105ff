/*
 * Defines the data-access contract for GLOrderEmailNotify rows, keyed by a Guid Id, with the
 * schema string first in every method. Reads return a DataTable, a list or one object, and writes
 * come in single and batch forms. For single writes, insert returns a bool, and update and delete
 * return an int.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface IGLorderemailnotify
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < GLOrderEmailNotify > GetListObject(string schema);
        
        List < GLOrderEmailNotify > GetListObject (string schema, string condition, params object[] parameters);
        
        List < GLOrderEmailNotify > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		GLOrderEmailNotify GetObject(string schema,Guid Id);
		
		GLOrderEmailNotify GetObject(string schema,string condition, params object[] parameters);
		
		/// <summary>
		/// Fetches one object using a column list and a condition. Unlike GetListObjectLimit, it
		/// has no take or skip counts.
		/// </summary>
		GLOrderEmailNotify GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,GLOrderEmailNotify _GLOrderEmailNotify);
		
		void InsertAllSubmit(string schema,List < GLOrderEmailNotify > _GLOrderEmailNotifys);
		
		int Update(string schema,GLOrderEmailNotify _GLOrderEmailNotify);
			
		/// <summary>
		/// Batch update returns void, so no row count comes back.
		/// </summary>
		void UpdateAllSubmit(string schema,List < GLOrderEmailNotify > _GLOrderEmailNotifys);
		
		int Update(string schema,GLOrderEmailNotify _GLOrderEmailNotify, string condition);
				
		int DeleteOnSubmit(string schema, Guid Id);
		
        int DeleteOnSubmit(string schema, GLOrderEmailNotify _GLOrderEmailNotify);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < GLOrderEmailNotify > _GLOrderEmailNotifys);
					
	}
}
