/*
 * Declares the calls for IVStockInventoryItemLot objects, keyed by a Guid named
 * StockInventoryLotId. Reads return a DataTable, a list or a single lot, and inserts, updates and
 * deletes take one lot or a list. Every member takes the schema string first, and the filtered
 * reads and deletes end in a params array of values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVstockinventoryitemlot
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVStockInventoryItemLot> GetListObject(string schema);
        List<IVStockInventoryItemLot> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take then skip, both int, come before the params values. If the two are swapped, the
        /// call still compiles.
        /// </summary>
        List<IVStockInventoryItemLot> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVStockInventoryItemLot GetObject(string schema, Guid StockInventoryLotId);
        IVStockInventoryItemLot GetObject(string schema, string condition, params object[] parameters);
        IVStockInventoryItemLot GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVStockInventoryItemLot _IVStockInventoryItemLot);
        void InsertAllSubmit(string schema, List<IVStockInventoryItemLot> _IVStockInventoryItemLots);
        int Update(string schema, IVStockInventoryItemLot _IVStockInventoryItemLot);
        void UpdateAllSubmit(string schema, List<IVStockInventoryItemLot> _IVStockInventoryItemLots);
        /// <summary>
        /// No params array follows this condition. Unlike the reads and deletes, it cannot be given
        /// separate values.
        /// </summary>
        int Update(string schema, IVStockInventoryItemLot _IVStockInventoryItemLot, string condition);
        int DeleteOnSubmit(string schema, Guid StockInventoryLotId);
        int DeleteOnSubmit(string schema, IVStockInventoryItemLot _IVStockInventoryItemLot);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVStockInventoryItemLot> _IVStockInventoryItemLots);
    }
}
