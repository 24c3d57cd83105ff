/*
 * Declares the data-access contract for HRPayrollAllowanceType records, whose key is a string
 * AllowanceTypeID. Every member takes the schema first. Because the key and the condition are both
 * strings, a two-string call to GetObject or DeleteOnSubmit always picks the key overload.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRpayrollallowancetype
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRPayrollAllowanceType> GetListObject(string schema);
		List<HRPayrollAllowanceType> GetListObject(string schema, string condition, params object[] parameters);
		List<HRPayrollAllowanceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		/// <summary>
		/// C# prefers this normal-form overload to the params one below, so GetObject(s, "x") looks
		/// up key "x". Use condition: or an explicit object[] to reach the condition overload.
		/// </summary>
		HRPayrollAllowanceType GetObject(string schema, string AllowanceTypeID);
		HRPayrollAllowanceType GetObject(string schema, string condition, params object[] parameters);
		HRPayrollAllowanceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRPayrollAllowanceType _HRPayrollAllowanceType);
		void InsertAllSubmit(string schema, List<HRPayrollAllowanceType> _HRPayrollAllowanceTypes);
		int Update(string schema, HRPayrollAllowanceType _HRPayrollAllowanceType);
		void UpdateAllSubmit(string schema, List<HRPayrollAllowanceType> _HRPayrollAllowanceTypes);
		int Update(string schema, HRPayrollAllowanceType _HRPayrollAllowanceType, string condition);
		/// <summary>
		/// Here too DeleteOnSubmit(s, "x") binds to this key overload rather than to the condition
		/// overload.
		/// </summary>
		int DeleteOnSubmit(string schema, string AllowanceTypeID);
		int DeleteOnSubmit(string schema, HRPayrollAllowanceType _HRPayrollAllowanceType);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRPayrollAllowanceType> _HRPayrollAllowanceTypes);
	}
}
