/*
 * Declares access to view_MenuFunctionGroup in a schema chosen on each call, covering full reads,
 * filtered reads and column-limited reads.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MenuFunctionGroup view, as MVIewmenufunctiongroup implements it.
    /// </summary>
    public interface IVIewmenufunctiongroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MenuFunctionGroup> GetListObject(string schema);
        List<view_MenuFunctionGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MenuFunctionGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Switching to GetObjectLimit with unchanged arguments moves each one along: the condition
        /// would be read as columns and the first parameter as the condition.
        /// </summary>
        view_MenuFunctionGroup GetObject(string schema, string condition, params object[] parameters);
        view_MenuFunctionGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
