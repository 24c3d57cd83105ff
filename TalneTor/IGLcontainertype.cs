/*
 * Declares the data-access contract for GLContainerType rows, keyed by an int Id, with the schema
 * string first in every method. The read overloads narrow step by step: the whole table, then a
 * condition with a params array of values, then a column list. Paging is offered only on the list
 * form.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface IGLcontainertype
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < GLContainerType > GetListObject(string schema);
        
        List < GLContainerType > GetListObject (string schema, string condition, params object[] parameters);
        
        List < GLContainerType > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// An int argument binds here. A string argument, with or without values, goes to the
		/// condition overload.
		/// </summary>
		GLContainerType GetObject(string schema,int Id);
		
		GLContainerType GetObject(string schema,string condition, params object[] parameters);
		
		GLContainerType GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,GLContainerType _GLContainerType);
		
		void InsertAllSubmit(string schema,List < GLContainerType > _GLContainerTypes);
		
		int Update(string schema,GLContainerType _GLContainerType);
			
		void UpdateAllSubmit(string schema,List < GLContainerType > _GLContainerTypes);
		
		/// <summary>
		/// The extra condition string carries no values array, unlike the condition overloads of
		/// the reads and deletes.
		/// </summary>
		int Update(string schema,GLContainerType _GLContainerType, string condition);
				
		int DeleteOnSubmit(string schema, int Id);
		
        int DeleteOnSubmit(string schema, GLContainerType _GLContainerType);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < GLContainerType > _GLContainerTypes);
					
	}
}
