/*
 * Declares the data-access contract for ElleDor.IVSupplierDebt records, keyed by a Guid DebtID.
 * Schema is the first argument of each member. Reads return either a DataTable or typed objects.
 * Single-record updates and deletes return int, inserts return bool, and the list writes return
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVsupplierdebt
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVSupplierDebt> GetListObject(string schema);        List<ElleDor.IVSupplierDebt> GetListObject(string schema, string condition, params object[] parameters);
		List<ElleDor.IVSupplierDebt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.IVSupplierDebt GetObject(string schema, Guid DebtID);
		/// <summary>
		/// Passing a lone null as the values argument makes parameters itself null, rather than an
		/// array holding null.
		/// </summary>
		ElleDor.IVSupplierDebt GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVSupplierDebt GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVSupplierDebt _IVSupplierDebt);
        void InsertAllSubmit(string schema, List<ElleDor.IVSupplierDebt> _IVSupplierDebts);

        int Update(string schema, ElleDor.IVSupplierDebt _IVSupplierDebt);
        void UpdateAllSubmit(string schema, List<ElleDor.IVSupplierDebt> _IVSupplierDebts);
		int Update(string schema, ElleDor.IVSupplierDebt _IVSupplierDebt, string condition);
		
		
		
        int DeleteOnSubmit(string schema, Guid DebtID);
        int DeleteOnSubmit(string schema, ElleDor.IVSupplierDebt _IVSupplierDebt);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVSupplierDebt> _IVSupplierDebts);
		
    }
}
