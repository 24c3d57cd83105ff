/*
 * Declares the read methods for vw_GLOrderWithRevisionInfo. There are whole and filtered
 * DataTables and typed lists, a paged list that names its columns, and single-object lookups, each
 * taking the schema first and any condition values in a params array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the vw_GLOrderWithRevisionInfo view (MVWglorderwithrevisioninfo), in
    /// the schema the caller names.
    /// </summary>
    public interface IVWglorderwithrevisioninfo
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<vw_GLOrderWithRevisionInfo> GetListObject(string schema);
        List<vw_GLOrderWithRevisionInfo> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The column list, take and skip precede the params values in every call.
        /// </summary>
        List<vw_GLOrderWithRevisionInfo> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        vw_GLOrderWithRevisionInfo GetObject(string schema, string condition, params object[] parameters);
        vw_GLOrderWithRevisionInfo GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
