/*
 * Sets out the data-access contract for GLOrderExtraChargePending rows, keyed by a Guid PendingId,
 * with the schema string first in every method. Reads return a DataTable, a list or a single
 * object. Single-item writes return a bool or an int, and batch writes take a list and return
 * void.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface IGLorderextrachargepending
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < GLOrderExtraChargePending > GetListObject(string schema);
        
        List < GLOrderExtraChargePending > GetListObject (string schema, string condition, params object[] parameters);
        
        List < GLOrderExtraChargePending > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// A Guid argument binds here, and a string argument binds to the condition overload, since
		/// no implicit conversion joins the two types.
		/// </summary>
		GLOrderExtraChargePending GetObject(string schema,Guid PendingId);
		
		GLOrderExtraChargePending GetObject(string schema,string condition, params object[] parameters);
		
		GLOrderExtraChargePending GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		/// <summary>
		/// Returns a bool, unlike the int results of Update and DeleteOnSubmit.
		/// </summary>
		bool InsertOnSubmit(string schema,GLOrderExtraChargePending _GLOrderExtraChargePending);
		
		void InsertAllSubmit(string schema,List < GLOrderExtraChargePending > _GLOrderExtraChargePendings);
		
		int Update(string schema,GLOrderExtraChargePending _GLOrderExtraChargePending);
			
		void UpdateAllSubmit(string schema,List < GLOrderExtraChargePending > _GLOrderExtraChargePendings);
		
		int Update(string schema,GLOrderExtraChargePending _GLOrderExtraChargePending, string condition);
				
		int DeleteOnSubmit(string schema, Guid PendingId);
		
        int DeleteOnSubmit(string schema, GLOrderExtraChargePending _GLOrderExtraChargePending);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < GLOrderExtraChargePending > _GLOrderExtraChargePendings);
					
	}
}
