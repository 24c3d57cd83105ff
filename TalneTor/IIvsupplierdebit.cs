/*
 * Declares the data-access contract for ElleDor.IVSupplierDebit records, keyed by a Guid DebitID.
 * All members start with a schema string. Queries take a condition with a params object[] of
 * values, and the Limit forms add columns and paging.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVsupplierdebit
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVSupplierDebit> GetListObject(string schema);        List<ElleDor.IVSupplierDebit> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// The paging values are ordered take, then skip.
		/// </summary>
		List<ElleDor.IVSupplierDebit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.IVSupplierDebit GetObject(string schema, Guid DebitID);
		ElleDor.IVSupplierDebit GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVSupplierDebit GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVSupplierDebit _IVSupplierDebit);
        void InsertAllSubmit(string schema, List<ElleDor.IVSupplierDebit> _IVSupplierDebits);

        int Update(string schema, ElleDor.IVSupplierDebit _IVSupplierDebit);
        void UpdateAllSubmit(string schema, List<ElleDor.IVSupplierDebit> _IVSupplierDebits);
		int Update(string schema, ElleDor.IVSupplierDebit _IVSupplierDebit, string condition);
		
		
		
        int DeleteOnSubmit(string schema, Guid DebitID);
        /// <summary>
        /// Deleting by entity returns an int, just as deleting by DebitID or by condition does.
        /// </summary>
        int DeleteOnSubmit(string schema, ElleDor.IVSupplierDebit _IVSupplierDebit);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVSupplierDebit> _IVSupplierDebits);
		
    }
}
