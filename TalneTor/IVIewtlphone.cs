/*
 * Declares the reads available on view_TLPhone, each taking the schema name first: the whole view
 * or a filtered subset as a DataTable or typed list, plus single-object lookups by condition.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_TLPhone view, as MVIewtlphone implements it.
    /// </summary>
    public interface IVIewtlphone
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_TLPhone> GetListObject(string schema);
        List<view_TLPhone> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a column list and int take and skip counts to the filtered list query.
        /// </summary>
        List<view_TLPhone> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_TLPhone GetObject(string schema, string condition, params object[] parameters);
        view_TLPhone GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
