/*
 * Sets out the data-access contract for GLOrderBank rows, keyed by a Guid Id, with the schema
 * string first in every method. Single-row lookups and deletes take either the Guid key or
 * condition text with a params array of values. The batch insert, update and delete methods take a
 * list and return void.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface IGLorderbank
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < GLOrderBank > GetListObject(string schema);
        
        List < GLOrderBank > GetListObject (string schema, string condition, params object[] parameters);
        
        List < GLOrderBank > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// A Guid argument binds here. A string does not convert to Guid, so it binds to the
		/// condition overload.
		/// </summary>
		GLOrderBank GetObject(string schema,Guid Id);
		
		GLOrderBank GetObject(string schema,string condition, params object[] parameters);
		
		GLOrderBank GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,GLOrderBank _GLOrderBank);
		
		void InsertAllSubmit(string schema,List < GLOrderBank > _GLOrderBanks);
		
		int Update(string schema,GLOrderBank _GLOrderBank);
			
		void UpdateAllSubmit(string schema,List < GLOrderBank > _GLOrderBanks);
		
		int Update(string schema,GLOrderBank _GLOrderBank, string condition);
				
		int DeleteOnSubmit(string schema, Guid Id);
		
        int DeleteOnSubmit(string schema, GLOrderBank _GLOrderBank);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < GLOrderBank > _GLOrderBanks);
					
	}
}
