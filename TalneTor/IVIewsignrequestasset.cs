/*
 * Declares seven read members for view_SignRequestAsset, from a schema-only DataTable through
 * filtered and column-limited typed lists to single records.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SignRequestAsset view, as MVIewsignrequestasset implements it.
    /// </summary>
    public interface IVIewsignrequestasset
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_SignRequestAsset> GetListObject(string schema);
        List<view_SignRequestAsset> GetListObject(string schema, string condition, params object[] parameters);
        List<view_SignRequestAsset> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Shares its parameters with the filtered GetListObject, so a call can move between list
        /// and single form without reordering arguments.
        /// </summary>
        view_SignRequestAsset GetObject(string schema, string condition, params object[] parameters);
        view_SignRequestAsset GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
