/*
 * Declares the data-access contract for ElleDor.IVStockInventoryStatus records, which are
 * addressed by an int StockInventoryStatusId. Every member takes a schema string first, so a
 * single implementation can serve several schemas. Reads return either a raw DataTable or mapped
 * objects. Filtered overloads pair a condition string with a params object[] of values, and writes
 * come in single-record and list forms.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVstockinventorystatus
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVStockInventoryStatus> GetListObject(string schema);        List<ElleDor.IVStockInventoryStatus> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// The paging integers come as take, then skip. Both are int, so swapping them still
		/// compiles and silently returns a different page.
		/// </summary>
		List<ElleDor.IVStockInventoryStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.IVStockInventoryStatus GetObject(string schema, int StockInventoryStatusId);
		ElleDor.IVStockInventoryStatus GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVStockInventoryStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVStockInventoryStatus _IVStockInventoryStatus);
        void InsertAllSubmit(string schema, List<ElleDor.IVStockInventoryStatus> _IVStockInventoryStatuss);

        int Update(string schema, ElleDor.IVStockInventoryStatus _IVStockInventoryStatus);
        void UpdateAllSubmit(string schema, List<ElleDor.IVStockInventoryStatus> _IVStockInventoryStatuss);
		int Update(string schema, ElleDor.IVStockInventoryStatus _IVStockInventoryStatus, string condition);
		
		
		
        int DeleteOnSubmit(string schema, int StockInventoryStatusId);
        int DeleteOnSubmit(string schema, ElleDor.IVStockInventoryStatus _IVStockInventoryStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVStockInventoryStatus> _IVStockInventoryStatuss);
		
    }
}
