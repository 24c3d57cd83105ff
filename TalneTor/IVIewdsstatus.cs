/*
 * Declares seven reads over view_DSStatus, all starting with the schema. Two return a DataTable,
 * three return a List of rows, and two return one row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_DSStatus view, as MVIewdsstatus implements it.
    /// </summary>
    public interface IVIewdsstatus
    {
        /// <summary>
        /// A call with just a schema binds here, because C# prefers the overload that needs no
        /// params expansion.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_DSStatus> GetListObject(string schema);
        List<view_DSStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<view_DSStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_DSStatus GetObject(string schema, string condition, params object[] parameters);
        view_DSStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
