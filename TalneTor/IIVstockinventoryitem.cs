/*
 * Defines the calls for IVStockInventoryItem objects, keyed by a Guid named StockInventoryId. They
 * read as a DataTable, a list or a single item, and they insert, update or delete one item or a
 * list. The schema string comes first in every call, and condition overloads take trailing params
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVstockinventoryitem
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVStockInventoryItem> GetListObject(string schema);
        List<IVStockInventoryItem> GetListObject(string schema, string condition, params object[] parameters);
        List<IVStockInventoryItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVStockInventoryItem GetObject(string schema, Guid StockInventoryId);
        IVStockInventoryItem GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Has a columns string like GetListObjectLimit but no take or skip, and it returns a
        /// single IVStockInventoryItem.
        /// </summary>
        IVStockInventoryItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVStockInventoryItem _IVStockInventoryItem);
        void InsertAllSubmit(string schema, List<IVStockInventoryItem> _IVStockInventoryItems);
        int Update(string schema, IVStockInventoryItem _IVStockInventoryItem);
        void UpdateAllSubmit(string schema, List<IVStockInventoryItem> _IVStockInventoryItems);
        int Update(string schema, IVStockInventoryItem _IVStockInventoryItem, string condition);
        int DeleteOnSubmit(string schema, Guid StockInventoryId);
        int DeleteOnSubmit(string schema, IVStockInventoryItem _IVStockInventoryItem);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns void, unlike the int from the single DeleteOnSubmit, so a batch delete reports
        /// no count.
        /// </summary>
        void DeleteAllSubmit(string schema, List<IVStockInventoryItem> _IVStockInventoryItems);
    }
}
