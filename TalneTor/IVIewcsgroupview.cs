using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_CSGroupView view. It has no key lookup, so single rows are
    /// found by condition.
    /// </summary>
    public interface IVIewcsgroupview
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CSGroupView> GetListObject(string schema);
        List<view_CSGroupView> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one page of the listed columns, with take as the size and skip as the offset.
        /// </summary>
        List<view_CSGroupView> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CSGroupView GetObject(string schema, string condition, params object[] parameters);
        view_CSGroupView GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
