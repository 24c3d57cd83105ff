/*
 * Seven read members for view_SysZaloConfig pair DataTable and List overloads with and without a
 * condition, plus a columns list with take and skip and two single-object reads.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_SysZaloConfig view, as MVIewsyszaloconfig implements it.
    /// </summary>
    public interface IVIewsyszaloconfig
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_SysZaloConfig> GetListObject(string schema);
        List<ElleDor.view_SysZaloConfig> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_SysZaloConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A call with only schema and condition leaves parameters as an empty array.
        /// </summary>
        ElleDor.view_SysZaloConfig GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_SysZaloConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
