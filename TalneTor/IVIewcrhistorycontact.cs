/*
 * Declares the query surface for view_CRHistoryContact rows. Each read comes as an untyped
 * DataTable or as typed ElleDor.view_CRHistoryContact objects, and every filtered overload pairs a
 * condition string with a params array of values for it.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_CRHistoryContact view. It has no key lookup, so single rows are
    /// found by condition.
    /// </summary>
    public interface IVIewcrhistorycontact
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition,params object[] parameters);
        System.Collections.Generic.List<view_CRHistoryContact> GetListObject(string schema);
        System.Collections.Generic.List<view_CRHistoryContact> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The paging overload takes a column list plus take and skip counts as Int32; this
        /// contract sets no default or range for either.
        /// </summary>
        System.Collections.Generic.List<view_CRHistoryContact> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters);
        ElleDor.view_CRHistoryContact GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_CRHistoryContact GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
