using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_CRProformaDetail view. It has no key lookup, so single rows are
    /// found by condition.
    /// </summary>
    public interface IVIewcrproformadetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<view_CRProformaDetail> GetListObject(string schema);
        List<view_CRProformaDetail> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// Returns one page of the listed columns, with take as the size and skip as the offset.
        /// </summary>
        List<view_CRProformaDetail> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params Object[] parameters);
        view_CRProformaDetail GetObject(string schema, string condition, params Object[] parameters);
        view_CRProformaDetail GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
    }
}
