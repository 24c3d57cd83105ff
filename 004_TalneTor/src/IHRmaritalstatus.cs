using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	public interface IHRmaritalstatus
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRMaritalStatus> GetListObject(string schema);
		List<HRMaritalStatus> GetListObject(string schema, string condition, params object[] parameters); 
		List<HRMaritalStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters); 
		HRMaritalStatus GetObject(string schema, string StatusId);
		HRMaritalStatus GetObject(string schema, string condition, params object[] parameters); 
		HRMaritalStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters); 
		bool InsertOnSubmit(string schema, HRMaritalStatus _HRMaritalStatus);
		void InsertAllSubmit(string schema, List<HRMaritalStatus> _HRMaritalStatuss);
		int Update(string schema, HRMaritalStatus _HRMaritalStatus);
		void UpdateAllSubmit(string schema, List<HRMaritalStatus> _HRMaritalStatuss);
		int Update(string schema, HRMaritalStatus _HRMaritalStatus, string condition); 
		int DeleteOnSubmit(string schema, string StatusId);
		int DeleteOnSubmit(string schema, HRMaritalStatus _HRMaritalStatus);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters); 
		void DeleteAllSubmit(string schema, List<HRMaritalStatus> _HRMaritalStatuss);
	}
}
