using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_CSChanel view. It has no key lookup, so single rows are
    /// found by condition.
    /// </summary>
    public interface IVIewcschanel
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        System.Collections.Generic.List<view_CSChanel> GetListObject(string schema);
        System.Collections.Generic.List<view_CSChanel> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one page of the listed columns, with take as the size and skip as the offset.
        /// </summary>
        System.Collections.Generic.List<view_CSChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CSChanel GetObject(string schema, string condition, params object[] parameters);
        view_CSChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
