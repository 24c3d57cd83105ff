using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_CRSampleRequest view. It has no key lookup, so single rows are
    /// found by condition.
    /// </summary>
    public interface IVIewcrsamplerequest
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRSampleRequest> GetListObject(string schema);
        List<view_CRSampleRequest> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one page of the listed columns, with take as the size and skip as the offset.
        /// </summary>
        List<view_CRSampleRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRSampleRequest GetObject(string schema, string condition, params object[] parameters);
        view_CRSampleRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
