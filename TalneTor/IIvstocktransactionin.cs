/*
 * Declares the data-access contract for ElleDor.IVStockTransactionIn records, keyed by a
 * System.Guid Id. Each call names its schema, followed by that key, an entity instance, or a
 * condition string whose values travel separately in params object[]. Single-record writes return
 * a bool or int result, while the list forms return void.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVstocktransactionin
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVStockTransactionIn> GetListObject(string schema);        List<ElleDor.IVStockTransactionIn> GetListObject(string schema, string condition, params object[] parameters);
		List<ElleDor.IVStockTransactionIn> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.IVStockTransactionIn GetObject(string schema, System.Guid Id);
		ElleDor.IVStockTransactionIn GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVStockTransactionIn GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVStockTransactionIn _IVStockTransactionIn);
        void InsertAllSubmit(string schema, List<ElleDor.IVStockTransactionIn> _IVStockTransactionIns);

        int Update(string schema, ElleDor.IVStockTransactionIn _IVStockTransactionIn);
        void UpdateAllSubmit(string schema, List<ElleDor.IVStockTransactionIn> _IVStockTransactionIns);
		/// <summary>
		/// Unlike the other filtered members, this Update overload takes a condition but no params
		/// object[]. No separate argument exists to carry values for that condition.
		/// </summary>
		int Update(string schema, ElleDor.IVStockTransactionIn _IVStockTransactionIn, string condition);
		
		
		
        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, ElleDor.IVStockTransactionIn _IVStockTransactionIn);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVStockTransactionIn> _IVStockTransactionIns);
		
    }
}
