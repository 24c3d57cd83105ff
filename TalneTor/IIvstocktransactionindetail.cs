/*
 * Declares the data-access contract for ElleDor.IVStockTransactionInDetail records, keyed by a
 * Guid DetailId. Reads can return a DataTable, a list, a paged list, or one object. Writes accept
 * one entity or a list, and deletes can target the key, an entity, or a condition. The schema
 * string comes first in every member.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVstocktransactionindetail
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVStockTransactionInDetail> GetListObject(string schema);        List<ElleDor.IVStockTransactionInDetail> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// The Limit variants put a columns string ahead of the condition. Both are strings, so
		/// passing them in the wrong order still compiles.
		/// </summary>
		List<ElleDor.IVStockTransactionInDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.IVStockTransactionInDetail GetObject(string schema, Guid DetailId);
		ElleDor.IVStockTransactionInDetail GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVStockTransactionInDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVStockTransactionInDetail _IVStockTransactionInDetail);
        void InsertAllSubmit(string schema, List<ElleDor.IVStockTransactionInDetail> _IVStockTransactionInDetails);

        int Update(string schema, ElleDor.IVStockTransactionInDetail _IVStockTransactionInDetail);
        void UpdateAllSubmit(string schema, List<ElleDor.IVStockTransactionInDetail> _IVStockTransactionInDetails);
		int Update(string schema, ElleDor.IVStockTransactionInDetail _IVStockTransactionInDetail, string condition);
		
		
		
        int DeleteOnSubmit(string schema, Guid DetailId);
        int DeleteOnSubmit(string schema, ElleDor.IVStockTransactionInDetail _IVStockTransactionInDetail);
        /// <summary>
        /// Because parameters is declared params, a call with only schema and condition receives an
        /// empty array, not null.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVStockTransactionInDetail> _IVStockTransactionInDetails);
		
    }
}
