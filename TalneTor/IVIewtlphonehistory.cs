/*
 * Gives callers read access to view_TLPhoneHIstory under a named schema, as raw DataTable results,
 * typed lists or a single typed object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_TLPhoneHIstory view, as MVIewtlphonehistory implements it.
    /// </summary>
    public interface IVIewtlphonehistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_TLPhoneHIstory> GetListObject(string schema);
        List<view_TLPhoneHIstory> GetListObject(string schema,string condition, params object[] parameters);
        /// <summary>
        /// Filtered list that also names the columns and takes take and skip counts.
        /// </summary>
        List<view_TLPhoneHIstory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns a single view_TLPhoneHIstory rather than a list.
        /// </summary>
        view_TLPhoneHIstory GetObject(string schema,string condition, params object[] parameters);
        view_TLPhoneHIstory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
