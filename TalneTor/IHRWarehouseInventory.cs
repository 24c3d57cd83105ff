/*
 * Covers HRWarehouseInventory records, keyed by the Guid InventoryID. As in the neighbouring
 * contracts, each member takes the schema name first, and the reads range from a raw DataTable up
 * to a paged typed list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRwarehouseinventory
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRWarehouseInventory> GetListObject(string schema);

        List<HRWarehouseInventory> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// columns is a single string rather than a list, so the set of fields goes in as one piece
        /// of text, and take comes before skip in the argument order.
        /// </summary>
        List<HRWarehouseInventory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        HRWarehouseInventory GetObject(string schema, Guid InventoryID);

        HRWarehouseInventory GetObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Picks one object by condition while naming which columns to read; unlike
        /// GetListObjectLimit it has no take or skip.
        /// </summary>
        HRWarehouseInventory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, HRWarehouseInventory _HRWarehouseInventory);

        void InsertAllSubmit(string schema, List<HRWarehouseInventory> _HRWarehouseInventorys);

        int Update(string schema, HRWarehouseInventory _HRWarehouseInventory);

        void UpdateAllSubmit(string schema, List<HRWarehouseInventory> _HRWarehouseInventorys);

        int Update(string schema, HRWarehouseInventory _HRWarehouseInventory, string condition);

        int DeleteOnSubmit(string schema, Guid InventoryID);

        int DeleteOnSubmit(string schema, HRWarehouseInventory _HRWarehouseInventory);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRWarehouseInventory> _HRWarehouseInventorys);
    }
}
