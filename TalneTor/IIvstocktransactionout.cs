/*
 * Declares the data-access contract for ElleDor.IVStockTransactionOut records, keyed by a
 * System.Guid Id. Every member takes a schema string first. Lookups accept the key or a condition
 * plus values, and the Limit forms also accept a columns string. Inserts, updates and deletes each
 * have a single-entity form and a void list form.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVstocktransactionout
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVStockTransactionOut> GetListObject(string schema);        List<ElleDor.IVStockTransactionOut> GetListObject(string schema, string condition, params object[] parameters);
		List<ElleDor.IVStockTransactionOut> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.IVStockTransactionOut GetObject(string schema, System.Guid Id);
		ElleDor.IVStockTransactionOut GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit returns one object and has no take or skip, unlike GetListObjectLimit.
        /// </summary>
        ElleDor.IVStockTransactionOut GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        /// <summary>
        /// InsertOnSubmit returns bool, while Update and DeleteOnSubmit return int. Callers must
        /// therefore check the two kinds of result differently.
        /// </summary>
        bool InsertOnSubmit(string schema, ElleDor.IVStockTransactionOut _IVStockTransactionOut);
        void InsertAllSubmit(string schema, List<ElleDor.IVStockTransactionOut> _IVStockTransactionOuts);

        int Update(string schema, ElleDor.IVStockTransactionOut _IVStockTransactionOut);
        void UpdateAllSubmit(string schema, List<ElleDor.IVStockTransactionOut> _IVStockTransactionOuts);
		int Update(string schema, ElleDor.IVStockTransactionOut _IVStockTransactionOut, string condition);
		
		
		
        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, ElleDor.IVStockTransactionOut _IVStockTransactionOut);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVStockTransactionOut> _IVStockTransactionOuts);
		
    }
}
