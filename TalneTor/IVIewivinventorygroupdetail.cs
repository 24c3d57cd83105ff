/*
 * Gives view_IVInventoryGroupDetail data as a DataTable, a List of view_IVInventoryGroupDetail or
 * one object, with overloads that take only a schema or add a condition string and params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVInventoryGroupDetail view (MVIewivinventorygroupdetail),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewivinventorygroupdetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVInventoryGroupDetail> GetListObject(string schema);
        List<view_IVInventoryGroupDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVInventoryGroupDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVInventoryGroupDetail GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one view_IVInventoryGroupDetail from a columns string and a condition, and
        /// unlike the list Limit read has no take or skip.
        /// </summary>
        view_IVInventoryGroupDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
