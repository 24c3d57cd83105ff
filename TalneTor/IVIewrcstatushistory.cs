/*
 * Status history is read through seven members: raw DataTable reads, typed list reads with or
 * without a filter, a list with take and skip, and two single-row reads.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_RCStatusHistory view, as MVIewrcstatushistory implements it.
    /// </summary>
    public interface IVIewrcstatushistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_RCStatusHistory> GetListObject(string schema);
        /// <summary>
        /// A call with just schema and a condition string selects this overload, and the values
        /// array is then empty.
        /// </summary>
        List<view_RCStatusHistory> GetListObject(string schema, string condition, params object[] parameters);
        List<view_RCStatusHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_RCStatusHistory GetObject(string schema, string condition, params object[] parameters);
        view_RCStatusHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
