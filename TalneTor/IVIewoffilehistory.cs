/*
 * Declares reads of ElleDor.view_OFFileHistory from a schema named on every call, with full,
 * filtered and column-limited queries in DataTable or typed form.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_OFFileHistory view, as MVIewoffilehistory implements it.
    /// </summary>
    public interface IVIewoffilehistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_OFFileHistory> GetListObject(string schema);
        List<ElleDor.view_OFFileHistory> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetListObjectLimit(s, "*", c, 50, 0) fills take with 50 and skip with 0 and leaves
        /// parameters empty, as no values follow skip.
        /// </summary>
        List<ElleDor.view_OFFileHistory> GetListObjectLimit(string schema, string columns , string condition ,int take , int skip, params object[] parameters);
        ElleDor.view_OFFileHistory GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_OFFileHistory GetObjectLimit(string schema, string columns , string condition, params object[] parameters);
    }
}
