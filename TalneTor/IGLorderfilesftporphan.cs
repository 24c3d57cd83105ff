/*
 * Declares the data-access contract for GLOrderFileSftpOrphan rows, keyed by a long Id, with the
 * schema string first in every method. Lookups and deletes take the long key or condition text
 * with a params array of values, and deletes also accept the whole entity.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface IGLorderfilesftporphan
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < GLOrderFileSftpOrphan > GetListObject(string schema);
        
        List < GLOrderFileSftpOrphan > GetListObject (string schema, string condition, params object[] parameters);
        
        List < GLOrderFileSftpOrphan > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// An int literal, as in GetObject(schema, 5), still binds here through the implicit
		/// int-to-long conversion. A string binds to the condition overload.
		/// </summary>
		GLOrderFileSftpOrphan GetObject(string schema,long Id);
		
		GLOrderFileSftpOrphan GetObject(string schema,string condition, params object[] parameters);
		
		GLOrderFileSftpOrphan GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,GLOrderFileSftpOrphan _GLOrderFileSftpOrphan);
		
		void InsertAllSubmit(string schema,List < GLOrderFileSftpOrphan > _GLOrderFileSftpOrphans);
		
		int Update(string schema,GLOrderFileSftpOrphan _GLOrderFileSftpOrphan);
			
		void UpdateAllSubmit(string schema,List < GLOrderFileSftpOrphan > _GLOrderFileSftpOrphans);
		
		int Update(string schema,GLOrderFileSftpOrphan _GLOrderFileSftpOrphan, string condition);
				
		/// <summary>
		/// The same int-to-long conversion lets an int key reach this delete overload.
		/// </summary>
		int DeleteOnSubmit(string schema, long Id);
		
        int DeleteOnSubmit(string schema, GLOrderFileSftpOrphan _GLOrderFileSftpOrphan);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < GLOrderFileSftpOrphan > _GLOrderFileSftpOrphans);
					
	}
}
