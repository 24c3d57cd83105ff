/*
 * Declares the data-access contract for HRPaymentType records, whose key is an int Id, so no Guid
 * appears and System is not imported. Each member takes the target schema first.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRpaymenttype
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRPaymentType> GetListObject(string schema);
		List<HRPaymentType> GetListObject(string schema, string condition, params object[] parameters);
		List<HRPaymentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HRPaymentType GetObject(string schema, int Id);
		HRPaymentType GetObject(string schema, string condition, params object[] parameters);
		HRPaymentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRPaymentType _HRPaymentType);
		void InsertAllSubmit(string schema, List<HRPaymentType> _HRPaymentTypes);
		int Update(string schema, HRPaymentType _HRPaymentType);
		void UpdateAllSubmit(string schema, List<HRPaymentType> _HRPaymentTypes);
		int Update(string schema, HRPaymentType _HRPaymentType, string condition);
		/// <summary>
		/// An int argument binds here, and a string argument binds to the condition overload below.
		/// The entity overload takes the whole HRPaymentType instead.
		/// </summary>
		int DeleteOnSubmit(string schema, int Id);
		int DeleteOnSubmit(string schema, HRPaymentType _HRPaymentType);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRPaymentType> _HRPaymentTypes);
	}
}
