/*
 * Declares the data-access contract for GLOrderExtraCharge rows, keyed by a Guid Id, with the
 * schema string first in every method. Deletes accept a Guid key, a whole entity, or condition
 * text with a params array of values, and each of these returns an int. DeleteAllSubmit takes a
 * list and returns void.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface IGLorderextracharge
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < GLOrderExtraCharge > GetListObject(string schema);
        
        List < GLOrderExtraCharge > GetListObject (string schema, string condition, params object[] parameters);
        
        /// <summary>
        /// Adds a column list and take and skip counts to the condition and values used by
        /// GetListObject.
        /// </summary>
        List < GLOrderExtraCharge > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		GLOrderExtraCharge GetObject(string schema,Guid Id);
		
		GLOrderExtraCharge GetObject(string schema,string condition, params object[] parameters);
		
		GLOrderExtraCharge GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,GLOrderExtraCharge _GLOrderExtraCharge);
		
		void InsertAllSubmit(string schema,List < GLOrderExtraCharge > _GLOrderExtraCharges);
		
		int Update(string schema,GLOrderExtraCharge _GLOrderExtraCharge);
			
		void UpdateAllSubmit(string schema,List < GLOrderExtraCharge > _GLOrderExtraCharges);
		
		/// <summary>
		/// The condition string here comes without a values array.
		/// </summary>
		int Update(string schema,GLOrderExtraCharge _GLOrderExtraCharge, string condition);
				
		int DeleteOnSubmit(string schema, Guid Id);
		
        int DeleteOnSubmit(string schema, GLOrderExtraCharge _GLOrderExtraCharge);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < GLOrderExtraCharge > _GLOrderExtraCharges);
					
	}
}
