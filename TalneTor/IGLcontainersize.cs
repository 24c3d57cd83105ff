/*
 * Defines the data-access contract for GLContainerSize rows, keyed by an int SizeId, with the
 * schema string first in every method. Reads return a DataTable, a list or one object. Writes
 * cover single and batch insert, update and delete, and only the single-item writes return a
 * result.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface IGLcontainersize
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < GLContainerSize > GetListObject(string schema);
        
        List < GLContainerSize > GetListObject (string schema, string condition, params object[] parameters);
        
        /// <summary>
        /// Pages the filtered rows with take and skip, and narrows the fetched columns to the given
        /// list.
        /// </summary>
        List < GLContainerSize > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		GLContainerSize GetObject(string schema,int SizeId);
		
		GLContainerSize GetObject(string schema,string condition, params object[] parameters);
		
		GLContainerSize GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		/// <summary>
		/// Returns a bool, while Update and DeleteOnSubmit return an int.
		/// </summary>
		bool InsertOnSubmit(string schema,GLContainerSize _GLContainerSize);
		
		void InsertAllSubmit(string schema,List < GLContainerSize > _GLContainerSizes);
		
		int Update(string schema,GLContainerSize _GLContainerSize);
			
		void UpdateAllSubmit(string schema,List < GLContainerSize > _GLContainerSizes);
		
		int Update(string schema,GLContainerSize _GLContainerSize, string condition);
				
		int DeleteOnSubmit(string schema, int SizeId);
		
        int DeleteOnSubmit(string schema, GLContainerSize _GLContainerSize);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < GLContainerSize > _GLContainerSizes);
					
	}
}
