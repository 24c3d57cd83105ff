/*
 * Declares the data-access contract for HRPayrollDeductionType records, whose key is a string
 * DeductionTypeId. Every member takes the schema first. The string key makes the plain two-string
 * GetObject and DeleteOnSubmit calls resolve to the key overloads.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRpayrolldeductiontype
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRPayrollDeductionType> GetListObject(string schema);
		List<HRPayrollDeductionType> GetListObject(string schema, string condition, params object[] parameters);
		List<HRPayrollDeductionType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		/// <summary>
		/// With two string arguments, C# picks this normal-form overload over the params one below,
		/// so GetObject(s, "x") is a key lookup. Use condition: or an explicit object[] to reach
		/// the condition overload.
		/// </summary>
		HRPayrollDeductionType GetObject(string schema, string DeductionTypeId);
		HRPayrollDeductionType GetObject(string schema, string condition, params object[] parameters);
		HRPayrollDeductionType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRPayrollDeductionType _HRPayrollDeductionType);
		void InsertAllSubmit(string schema, List<HRPayrollDeductionType> _HRPayrollDeductionTypes);
		int Update(string schema, HRPayrollDeductionType _HRPayrollDeductionType);
		void UpdateAllSubmit(string schema, List<HRPayrollDeductionType> _HRPayrollDeductionTypes);
		int Update(string schema, HRPayrollDeductionType _HRPayrollDeductionType, string condition);
		/// <summary>
		/// Likewise, DeleteOnSubmit(s, "x") deletes by key "x". A condition delete with no values
		/// needs condition: or an explicit object[].
		/// </summary>
		int DeleteOnSubmit(string schema, string DeductionTypeId);
		int DeleteOnSubmit(string schema, HRPayrollDeductionType _HRPayrollDeductionType);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRPayrollDeductionType> _HRPayrollDeductionTypes);
	}
}
