/*
 * Declares the data-access contract for HRPayroll records keyed by a Guid PayrollID. Every member
 * takes a schema string first. Reads can be limited to chosen columns and paged with take and
 * skip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRpayroll
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRPayroll> GetListObject(string schema);
		List<HRPayroll> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// The ints are take then skip, so 50, 100 sets take to 50 and skip to 100.
		/// </summary>
		List<HRPayroll> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HRPayroll GetObject(string schema, Guid PayrollID);
		HRPayroll GetObject(string schema, string condition, params object[] parameters);
		HRPayroll GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRPayroll _HRPayroll);
		void InsertAllSubmit(string schema, List<HRPayroll> _HRPayrolls);
		int Update(string schema, HRPayroll _HRPayroll);
		void UpdateAllSubmit(string schema, List<HRPayroll> _HRPayrolls);
		int Update(string schema, HRPayroll _HRPayroll, string condition);
		int DeleteOnSubmit(string schema, Guid PayrollID);
		int DeleteOnSubmit(string schema, HRPayroll _HRPayroll);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRPayroll> _HRPayrolls);
	}
}
