/*
 * Declares reads of ElleDor.view_OFFileUser in a schema named per call, with each query available
 * as an untyped DataTable or as typed results.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_OFFileUser view, as MVIewoffileuser implements it.
    /// </summary>
    public interface IVIewoffileuser
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unfiltered typed read with the same single schema argument as GetDataTable(schema); only
        /// the return type tells the two apart.
        /// </summary>
        List<ElleDor.view_OFFileUser> GetListObject(string schema);
        List<ElleDor.view_OFFileUser> GetListObject(string schema,string condition, params object[] parameters);
        List<ElleDor.view_OFFileUser> GetListObjectLimit(string schema,string columns, string condition,int take, int skip, params object[] parameters);
        ElleDor.view_OFFileUser GetObject(string schema,string condition, params object[] parameters);
        ElleDor.view_OFFileUser GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
    }
}
