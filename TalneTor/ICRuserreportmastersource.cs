/*
 * Declares the data-access contract for CRUserReportMasterSource rows, identified by a two-part
 * key: a string FK_UserId and an int MasterDataSource. The schema string comes first in every
 * method. Key lookups and key deletes both need the two parts together.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;


namespace TalneTor{
	public interface ICRuserreportmastersource
	{
		DataTable GetDataTable(string schema);
        
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
		List < CRUserReportMasterSource > GetListObject(string schema);
        
        List < CRUserReportMasterSource > GetListObject (string schema, string condition, params object[] parameters);
        
        List < CRUserReportMasterSource > GetListObjectLimit (string schema, string columns, string condition,int take, int skip, params object[] parameters);
		
		/// <summary>
		/// A call like GetObject(schema, "u1", 3) binds here rather than to the condition overload.
		/// Both arguments match exactly in normal form, while the condition overload would need
		/// params expansion for the same call.
		/// </summary>
		CRUserReportMasterSource GetObject(string schema,string FK_UserId, int MasterDataSource);
		
		CRUserReportMasterSource GetObject(string schema,string condition, params object[] parameters);
		
		CRUserReportMasterSource GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
		
		bool InsertOnSubmit(string schema,CRUserReportMasterSource _CRUserReportMasterSource);
		
		void InsertAllSubmit(string schema,List < CRUserReportMasterSource > _CRUserReportMasterSources);
		
		int Update(string schema,CRUserReportMasterSource _CRUserReportMasterSource);
			
		void UpdateAllSubmit(string schema,List < CRUserReportMasterSource > _CRUserReportMasterSources);
		
		int Update(string schema,CRUserReportMasterSource _CRUserReportMasterSource, string condition);
				
		/// <summary>
		/// The same rule holds for deletes: a string followed by one int reaches this key overload.
		/// </summary>
		int DeleteOnSubmit(string schema, string FK_UserId, int MasterDataSource);
		
        int DeleteOnSubmit(string schema, CRUserReportMasterSource _CRUserReportMasterSource);
		
		int DeleteOnSubmit(string schema,string condition, params object[] parameters);
		
		void DeleteAllSubmit(string schema,List < CRUserReportMasterSource > _CRUserReportMasterSources);
					
	}
}
