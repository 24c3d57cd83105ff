/*
 * Declares the view_SysServerOperation query set: schema-only and filtered DataTable and list
 * reads, a list with columns, take and skip, and two single-object reads.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SysServerOperation view, as MVIewsysserveroperation implements it.
    /// </summary>
    public interface IVIewsysserveroperation
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List< view_SysServerOperation> GetListObject(string schema);
        List<view_SysServerOperation> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take is declared before skip, so positional int arguments must follow that order.
        /// </summary>
        List<view_SysServerOperation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_SysServerOperation GetObject(string schema, string condition, params object[] parameters);
        view_SysServerOperation GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
