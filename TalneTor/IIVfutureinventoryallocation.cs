/*
 * Defines how ElleDor.IVFutureInventoryAllocation records, keyed by a Guid AllocationId, are read
 * and written inside a schema passed on every call. Reads return a DataTable, a List or a single
 * object, filtered by key, by a condition string with params values, or by a column list. Writes
 * take one record or a List for insert, update and delete. Single writes report a bool or int, and
 * List writes report nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVfutureinventoryallocation
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVFutureInventoryAllocation> GetListObject(string schema);

        List<ElleDor.IVFutureInventoryAllocation> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// The sole read that takes take and skip counts, placed between the condition and its
        /// params values.
        /// </summary>
        List<ElleDor.IVFutureInventoryAllocation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        ElleDor.IVFutureInventoryAllocation GetObject(string schema, Guid AllocationId);

        ElleDor.IVFutureInventoryAllocation GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVFutureInventoryAllocation GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVFutureInventoryAllocation _IVFutureInventoryAllocation);

        void InsertAllSubmit(string schema, List<ElleDor.IVFutureInventoryAllocation> _IVFutureInventoryAllocations);

        int Update(string schema, ElleDor.IVFutureInventoryAllocation _IVFutureInventoryAllocation);

        void UpdateAllSubmit(string schema, List<ElleDor.IVFutureInventoryAllocation> _IVFutureInventoryAllocations);

        int Update(string schema, ElleDor.IVFutureInventoryAllocation _IVFutureInventoryAllocation, string condition);

        /// <summary>
        /// Deleting by Guid key. A record or a condition string selects the other two overloads.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid AllocationId);

        int DeleteOnSubmit(string schema, ElleDor.IVFutureInventoryAllocation _IVFutureInventoryAllocation);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVFutureInventoryAllocation> _IVFutureInventoryAllocations);
    }
}
