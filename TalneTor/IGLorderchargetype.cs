/*
 * Declares the data-access contract for GLOrderChargeType rows, keyed by a string ChargeId, with
 * the schema string first in every method. Since the key and the condition are both strings, the
 * key and condition overloads overlap for two-argument calls.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface IGLorderchargetype
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < GLOrderChargeType > GetListObject(string schema);
        
        List < GLOrderChargeType > GetListObject (string schema, string condition, params object[] parameters);
        
        List < GLOrderChargeType > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// GetObject(schema, "C1") reaches this key overload, because C# prefers the normal-form
		/// match over params expansion. A condition with no values reaches the other overload only
		/// with an explicit empty array.
		/// </summary>
		GLOrderChargeType GetObject(string schema,string ChargeId);
		
		GLOrderChargeType GetObject(string schema,string condition, params object[] parameters);
		
		GLOrderChargeType GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,GLOrderChargeType _GLOrderChargeType);
		
		void InsertAllSubmit(string schema,List < GLOrderChargeType > _GLOrderChargeTypes);
		
		int Update(string schema,GLOrderChargeType _GLOrderChargeType);
			
		void UpdateAllSubmit(string schema,List < GLOrderChargeType > _GLOrderChargeTypes);
		
		int Update(string schema,GLOrderChargeType _GLOrderChargeType, string condition);
				
		/// <summary>
		/// Deletes follow the same binding rule as GetObject.
		/// </summary>
		int DeleteOnSubmit(string schema, string ChargeId);
		
        int DeleteOnSubmit(string schema, GLOrderChargeType _GLOrderChargeType);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < GLOrderChargeType > _GLOrderChargeTypes);
					
	}
}
