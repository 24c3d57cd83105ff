using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	public interface IHRlunchvoucher
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRLunchVoucher> GetListObject(string schema);
		List<HRLunchVoucher> GetListObject(string schema, string condition, params object[] parameters); 
		List<HRLunchVoucher> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters); 
		HRLunchVoucher GetObject(string schema, Guid LunchVoucherID);
		HRLunchVoucher GetObject(string schema, string condition, params object[] parameters); 
		HRLunchVoucher GetObjectLimit(string schema, string columns, string condition, params object[] parameters); 
		bool InsertOnSubmit(string schema, HRLunchVoucher _HRLunchVoucher);
		void InsertAllSubmit(string schema, List<HRLunchVoucher> _HRLunchVouchers);
		int InsertReturnAutonumber(string schema, HRLunchVoucher _HRLunchVoucher); 
		int Update(string schema, HRLunchVoucher _HRLunchVoucher);
		void UpdateAllSubmit(string schema, List<HRLunchVoucher> _HRLunchVouchers);
		int Update(string schema, HRLunchVoucher _HRLunchVoucher, string condition); 
		int DeleteOnSubmit(string schema, Guid LunchVoucherID);
		int DeleteOnSubmit(string schema, HRLunchVoucher _HRLunchVoucher);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters); 
		void DeleteAllSubmit(string schema, List<HRLunchVoucher> _HRLunchVouchers);
	}
}
