/*
 * Declares the data-access contract for ElleDor.IVStockTransactionOutDetail records, keyed by a
 * Guid DetailId. Each member is scoped by a leading schema string. Filtered reads and deletes take
 * a condition and a params object[] of values. GetDataTable returns untyped rows, whereas the
 * GetList and GetObject members return ElleDor.IVStockTransactionOutDetail instances.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVstocktransactionoutdetail
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVStockTransactionOutDetail> GetListObject(string schema);        List<ElleDor.IVStockTransactionOutDetail> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Arguments run columns, condition, take, skip, then the values. The two string and two
		/// int positions can each be swapped without a compile error.
		/// </summary>
		List<ElleDor.IVStockTransactionOutDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.IVStockTransactionOutDetail GetObject(string schema, Guid DetailId);
		ElleDor.IVStockTransactionOutDetail GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVStockTransactionOutDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVStockTransactionOutDetail _IVStockTransactionOutDetail);
        void InsertAllSubmit(string schema, List<ElleDor.IVStockTransactionOutDetail> _IVStockTransactionOutDetails);

        int Update(string schema, ElleDor.IVStockTransactionOutDetail _IVStockTransactionOutDetail);
        void UpdateAllSubmit(string schema, List<ElleDor.IVStockTransactionOutDetail> _IVStockTransactionOutDetails);
		/// <summary>
		/// This overload pairs an entity with a bare condition string and has no values array.
		/// </summary>
		int Update(string schema, ElleDor.IVStockTransactionOutDetail _IVStockTransactionOutDetail, string condition);
		
		
		
        int DeleteOnSubmit(string schema, Guid DetailId);
        int DeleteOnSubmit(string schema, ElleDor.IVStockTransactionOutDetail _IVStockTransactionOutDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVStockTransactionOutDetail> _IVStockTransactionOutDetails);
		
    }
}
