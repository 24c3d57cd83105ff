/*
 * Seven query members for view_RCCandidateSource share one shape: a schema string, optionally a
 * condition with its values, and a result as a table, a list or one object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_RCCandidateSource view, as MVIewrccandidatesource implements it.
    /// </summary>
    public interface IVIewrccandidatesource
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_RCCandidateSource> GetListObject(string schema);
        List<view_RCCandidateSource> GetListObject(string schema, string condition, params object[] parameters);
        List<view_RCCandidateSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_RCCandidateSource GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetObject, the second string here is columns, so switching a call from GetObject
        /// to this method makes its former condition argument be read as columns.
        /// </summary>
        view_RCCandidateSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
