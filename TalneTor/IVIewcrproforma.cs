using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_CRProforma view. It has no key lookup, so single rows are
    /// found by condition.
    /// </summary>
    public interface IVIewcrproforma
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<view_CRProforma> GetListObject(string schema);
        List<view_CRProforma> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// Returns one page of the listed columns, with take as the size and skip as the offset.
        /// </summary>
        List<view_CRProforma> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params Object[] parameters);
        view_CRProforma GetObject(string schema, string condition, params Object[] parameters);
        view_CRProforma GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
    }
}
