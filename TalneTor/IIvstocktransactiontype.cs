/*
 * Declares the data-access contract for ElleDor.IVStockTransactionType records, which use an int
 * TransactionTypeId key rather than a Guid. Each member takes the schema first. Reads come as a
 * DataTable, lists, or a single object. Writes and deletes work on one entity, a key, a condition,
 * or a list.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVstocktransactiontype
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVStockTransactionType> GetListObject(string schema);        List<ElleDor.IVStockTransactionType> GetListObject(string schema, string condition, params object[] parameters);
		List<ElleDor.IVStockTransactionType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		/// <summary>
		/// An int argument binds here, while a string second argument binds to the condition
		/// overload below. The two lookups therefore never compete for the same call.
		/// </summary>
		ElleDor.IVStockTransactionType GetObject(string schema, int TransactionTypeId);
		ElleDor.IVStockTransactionType GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVStockTransactionType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVStockTransactionType _IVStockTransactionType);
        void InsertAllSubmit(string schema, List<ElleDor.IVStockTransactionType> _IVStockTransactionTypes);

        int Update(string schema, ElleDor.IVStockTransactionType _IVStockTransactionType);
        void UpdateAllSubmit(string schema, List<ElleDor.IVStockTransactionType> _IVStockTransactionTypes);
		int Update(string schema, ElleDor.IVStockTransactionType _IVStockTransactionType, string condition);
		
		
		
        /// <summary>
        /// Deletion can go by key, by entity, or by condition. Only the list form returns void.
        /// </summary>
        int DeleteOnSubmit(string schema, int TransactionTypeId);
        int DeleteOnSubmit(string schema, ElleDor.IVStockTransactionType _IVStockTransactionType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVStockTransactionType> _IVStockTransactionTypes);
		
    }
}
