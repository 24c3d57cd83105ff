/*
 * Declares the data-access contract for HRPayrollDeduction records keyed by a Guid DeductionID.
 * All seventeen members take a schema string first. Reads return a DataTable, a List or one
 * object, and writes come in single and list-wide forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRpayrolldeduction
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRPayrollDeduction> GetListObject(string schema);
		List<HRPayrollDeduction> GetListObject(string schema, string condition, params object[] parameters);
		List<HRPayrollDeduction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HRPayrollDeduction GetObject(string schema, Guid DeductionID);
		HRPayrollDeduction GetObject(string schema, string condition, params object[] parameters);
		HRPayrollDeduction GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRPayrollDeduction _HRPayrollDeduction);
		void InsertAllSubmit(string schema, List<HRPayrollDeduction> _HRPayrollDeductions);
		int Update(string schema, HRPayrollDeduction _HRPayrollDeduction);
		void UpdateAllSubmit(string schema, List<HRPayrollDeduction> _HRPayrollDeductions);
		int Update(string schema, HRPayrollDeduction _HRPayrollDeduction, string condition);
		/// <summary>
		/// A Guid argument binds here, while a string binds to the condition overload below, so no
		/// key and condition overloads clash.
		/// </summary>
		int DeleteOnSubmit(string schema, Guid DeductionID);
		int DeleteOnSubmit(string schema, HRPayrollDeduction _HRPayrollDeduction);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRPayrollDeduction> _HRPayrollDeductions);
	}
}
