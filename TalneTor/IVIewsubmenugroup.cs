/*
 * Seven members read view_SubMenuGroup, split between DataTable results and typed
 * view_SubMenuGroup results, each one given a schema string first.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SubMenuGroup view, as MVIewsubmenugroup implements it.
    /// </summary>
    public interface IVIewsubmenugroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The schema-only overload takes no condition or values; filtered reads use the next
        /// overload.
        /// </summary>
        List<view_SubMenuGroup> GetListObject(string schema);
        List<view_SubMenuGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<view_SubMenuGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_SubMenuGroup GetObject(string schema, string condition, params object[] parameters);
        view_SubMenuGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
