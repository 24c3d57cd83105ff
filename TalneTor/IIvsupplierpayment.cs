/*
 * Declares the data-access contract for ElleDor.IVSupplierPayment records, keyed by a Guid
 * PaymentID. Every member is scoped by a leading schema string. Filtering uses a condition string
 * with separately passed values. The columns-taking Limit members and the list-based batch writes
 * extend the single-record forms.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVsupplierpayment
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVSupplierPayment> GetListObject(string schema);        List<ElleDor.IVSupplierPayment> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// If an existing object[] is passed as the values argument, it becomes parameters directly
		/// rather than being wrapped in another array.
		/// </summary>
		List<ElleDor.IVSupplierPayment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.IVSupplierPayment GetObject(string schema, Guid PaymentID);
		ElleDor.IVSupplierPayment GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVSupplierPayment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVSupplierPayment _IVSupplierPayment);
        void InsertAllSubmit(string schema, List<ElleDor.IVSupplierPayment> _IVSupplierPayments);

        int Update(string schema, ElleDor.IVSupplierPayment _IVSupplierPayment);
        void UpdateAllSubmit(string schema, List<ElleDor.IVSupplierPayment> _IVSupplierPayments);
		/// <summary>
		/// The entity-plus-condition Update has no values array.
		/// </summary>
		int Update(string schema, ElleDor.IVSupplierPayment _IVSupplierPayment, string condition);
		
		
		
        int DeleteOnSubmit(string schema, Guid PaymentID);
        int DeleteOnSubmit(string schema, ElleDor.IVSupplierPayment _IVSupplierPayment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVSupplierPayment> _IVSupplierPayments);
		
    }
}
