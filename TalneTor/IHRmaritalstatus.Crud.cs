/*
 * Declares part of the partial data-access contract for HRMaritalStatus records, whose key is a
 * string StatusId. Each member starts with a schema string. Because the key and the condition are
 * both strings, plain two-string calls need care for both GetObject and DeleteOnSubmit.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public partial interface IHRmaritalstatus
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRMaritalStatus> GetListObject(string schema);
		List<HRMaritalStatus> GetListObject(string schema, string condition, params object[] parameters);
		List<HRMaritalStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		/// <summary>
		/// With two string arguments, C# prefers this normal-form overload to the params one below,
		/// so GetObject(s, "x") looks up key "x". Use condition: or pass an explicit object[] to
		/// reach the condition overload.
		/// </summary>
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
