/*
 * Specifies schema-scoped persistence for ElleDor.IVFutureInventorySource records, identified by a
 * Guid SourceId. Read members return a DataTable or a typed List of all rows or filtered rows,
 * where a filter is a condition string with positional params values. They can also return a
 * column-limited list with take and skip counts, or a single object. Write members mirror one
 * another for single records and Lists.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVfutureinventorysource
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVFutureInventorySource> GetListObject(string schema);

        List<ElleDor.IVFutureInventorySource> GetListObject(string schema, string condition, params object[] parameters);

        List<ElleDor.IVFutureInventorySource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// A Guid picks this key lookup. A string condition picks the next overload.
        /// </summary>
        ElleDor.IVFutureInventorySource GetObject(string schema, Guid SourceId);

        ElleDor.IVFutureInventorySource GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVFutureInventorySource GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVFutureInventorySource _IVFutureInventorySource);

        void InsertAllSubmit(string schema, List<ElleDor.IVFutureInventorySource> _IVFutureInventorySources);

        int Update(string schema, ElleDor.IVFutureInventorySource _IVFutureInventorySource);

        void UpdateAllSubmit(string schema, List<ElleDor.IVFutureInventorySource> _IVFutureInventorySources);

        /// <summary>
        /// The only condition-taking member without a params array.
        /// </summary>
        int Update(string schema, ElleDor.IVFutureInventorySource _IVFutureInventorySource, string condition);

        int DeleteOnSubmit(string schema, Guid SourceId);

        int DeleteOnSubmit(string schema, ElleDor.IVFutureInventorySource _IVFutureInventorySource);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVFutureInventorySource> _IVFutureInventorySources);
    }
}
