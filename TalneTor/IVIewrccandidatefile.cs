/*
 * Lets callers read view_RCCandidateFile through seven members, every one given a schema first,
 * with results as a DataTable, a List or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_RCCandidateFile view, as MVIewrccandidatefile implements it.
    /// </summary>
    public interface IVIewrccandidatefile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_RCCandidateFile> GetListObject(string schema);
        /// <summary>
        /// A call with only schema and condition binds this overload, and parameters then arrives
        /// as an empty array.
        /// </summary>
        List<ElleDor.view_RCCandidateFile> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_RCCandidateFile> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters);
        ElleDor.view_RCCandidateFile GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_RCCandidateFile GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
    }
}
