/*
 * Declares the schema-scoped access contract for ElleDor.IVFutureInventory records, identified by
 * a Guid FutureInventoryId. Retrieval goes through DataTable and List reads, condition-filtered
 * reads with positional params values, and column-limited reads, with take and skip counts for
 * lists. Persistence offers insert, update and delete for one record or a List. Delete also
 * accepts a key or a condition.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVfutureinventory
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVFutureInventory> GetListObject(string schema);

        List<ElleDor.IVFutureInventory> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Column list, condition, take and skip are fixed arguments, and any condition values
        /// trail as params.
        /// </summary>
        List<ElleDor.IVFutureInventory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        ElleDor.IVFutureInventory GetObject(string schema, Guid FutureInventoryId);

        ElleDor.IVFutureInventory GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVFutureInventory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVFutureInventory _IVFutureInventory);

        void InsertAllSubmit(string schema, List<ElleDor.IVFutureInventory> _IVFutureInventorys);

        int Update(string schema, ElleDor.IVFutureInventory _IVFutureInventory);

        void UpdateAllSubmit(string schema, List<ElleDor.IVFutureInventory> _IVFutureInventorys);

        /// <summary>
        /// The extra condition string has no params array, so values must already be in the text.
        /// </summary>
        int Update(string schema, ElleDor.IVFutureInventory _IVFutureInventory, string condition);

        int DeleteOnSubmit(string schema, Guid FutureInventoryId);

        int DeleteOnSubmit(string schema, ElleDor.IVFutureInventory _IVFutureInventory);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVFutureInventory> _IVFutureInventorys);
    }
}
