using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_CRKhuVuc view. It has no key lookup, so single rows are
    /// found by condition.
    /// </summary>
    public interface IVIewcrkhuvuc
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_CRKhuVuc> GetListObject(string schema);
        List<ElleDor.view_CRKhuVuc> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one page of the listed columns, with take as the size and skip as the offset.
        /// </summary>
        List<ElleDor.view_CRKhuVuc> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_CRKhuVuc GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_CRKhuVuc GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
