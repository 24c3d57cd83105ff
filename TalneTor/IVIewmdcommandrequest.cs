/*
 * Declares reads of view_MDCommandRequest in a caller-named schema, with unfiltered, filtered and
 * column-limited forms returning DataTable, list or single-object results.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDCommandRequest view, as MVIewmdcommandrequest implements it.
    /// </summary>
    public interface IVIewmdcommandrequest
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MDCommandRequest> GetListObject(string schema);
        List<view_MDCommandRequest> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MDCommandRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_MDCommandRequest where the list overloads return many; the signature
        /// sets no rule for a condition that matches several rows or none.
        /// </summary>
        view_MDCommandRequest GetObject(string schema, string condition, params object[] parameters);
        view_MDCommandRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
