/*
 * Declares the data-access contract for HRPayrollAllowance records keyed by a Guid AllowanceID.
 * Every member takes a schema string first. Deletes can target a key, an entity or a condition
 * string with params values, and DeleteAllSubmit takes a whole list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRpayrollallowance
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRPayrollAllowance> GetListObject(string schema);
		List<HRPayrollAllowance> GetListObject(string schema, string condition, params object[] parameters);
		List<HRPayrollAllowance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HRPayrollAllowance GetObject(string schema, Guid AllowanceID);
		HRPayrollAllowance GetObject(string schema, string condition, params object[] parameters);
		HRPayrollAllowance GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRPayrollAllowance _HRPayrollAllowance);
		void InsertAllSubmit(string schema, List<HRPayrollAllowance> _HRPayrollAllowances);
		int Update(string schema, HRPayrollAllowance _HRPayrollAllowance);
		void UpdateAllSubmit(string schema, List<HRPayrollAllowance> _HRPayrollAllowances);
		int Update(string schema, HRPayrollAllowance _HRPayrollAllowance, string condition);
		/// <summary>
		/// A Guid second argument binds here. A string binds to the condition overload below, so a
		/// Guid written as text is read as a condition, not a key.
		/// </summary>
		int DeleteOnSubmit(string schema, Guid AllowanceID);
		int DeleteOnSubmit(string schema, HRPayrollAllowance _HRPayrollAllowance);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRPayrollAllowance> _HRPayrollAllowances);
	}
}
