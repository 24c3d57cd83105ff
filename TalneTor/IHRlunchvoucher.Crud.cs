/*
 * Declares one part of the partial data-access contract for HRLunchVoucher records, which are
 * keyed by a Guid. C# merges these members with any other declaration of IHRlunchvoucher. Every
 * member takes a schema string first, so each read or write names the schema it targets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public partial interface IHRlunchvoucher
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRLunchVoucher> GetListObject(string schema);
		List<HRLunchVoucher> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// take comes before skip, so GetListObjectLimit(s, cols, cond, 10, 20) binds take to 10
		/// and skip to 20. Swapping the two ints still compiles.
		/// </summary>
		List<HRLunchVoucher> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HRLunchVoucher GetObject(string schema, Guid LunchVoucherID);
		HRLunchVoucher GetObject(string schema, string condition, params object[] parameters);
		HRLunchVoucher GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRLunchVoucher _HRLunchVoucher);
		void InsertAllSubmit(string schema, List<HRLunchVoucher> _HRLunchVouchers);
		int Update(string schema, HRLunchVoucher _HRLunchVoucher);
		void UpdateAllSubmit(string schema, List<HRLunchVoucher> _HRLunchVouchers);
		int Update(string schema, HRLunchVoucher _HRLunchVoucher, string condition);
		int DeleteOnSubmit(string schema, Guid LunchVoucherID);
		int DeleteOnSubmit(string schema, HRLunchVoucher _HRLunchVoucher);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRLunchVoucher> _HRLunchVouchers);
	}
}
