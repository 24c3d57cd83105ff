/*
 * Provides schema-scoped reads and single or list writes for HRWarehouse records keyed by the Guid
 * WarehouseID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRwarehouse
    {
        DataTable GetDataTable(string schema);

        /// <summary>
        /// The condition text and its values travel separately: the values go in the params array
        /// rather than being joined into the string.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRWarehouse> GetListObject(string schema);

        List<HRWarehouse> GetListObject(string schema, string condition, params object[] parameters);

        List<HRWarehouse> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        HRWarehouse GetObject(string schema, Guid WarehouseID);

        HRWarehouse GetObject(string schema, string condition, params object[] parameters);

        HRWarehouse GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, HRWarehouse _HRWarehouse);

        /// <summary>
        /// List counterpart of InsertOnSubmit; the single insert reports a Boolean while this
        /// returns nothing.
        /// </summary>
        void InsertAllSubmit(string schema, List<HRWarehouse> _HRWarehouses);

        int Update(string schema, HRWarehouse _HRWarehouse);

        void UpdateAllSubmit(string schema, List<HRWarehouse> _HRWarehouses);

        int Update(string schema, HRWarehouse _HRWarehouse, string condition);

        /// <summary>
        /// Deletes by key; the overload taking a whole HRWarehouse is the choice when the object is
        /// already in hand.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid WarehouseID);

        int DeleteOnSubmit(string schema, HRWarehouse _HRWarehouse);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRWarehouse> _HRWarehouses);
    }
}
