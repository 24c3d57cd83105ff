/*
 * Declares seven view queries, each taking a schema string first and returning rows as a
 * DataTable, a typed list or one typed object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_RCCandidate view, as MVIewrccandidate implements it.
    /// </summary>
    public interface IVIewrccandidate
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_RCCandidate> GetListObject(string schema);
        List<ElleDor.view_RCCandidate> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The take and skip ints sit between condition and the parameter values, so every value
        /// for the condition must be passed after them.
        /// </summary>
        List<ElleDor.view_RCCandidate> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters);
        ElleDor.view_RCCandidate GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_RCCandidate GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
    }
}
