/*
 * Declares the read surface of vw_RevisionFileChanges. Callers get unfiltered or conditional
 * DataTables and typed lists, a column-limited paged list, and single-object lookups, with filter
 * values passed through a params array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the vw_RevisionFileChanges view (MVWrevisionfilechanges), in the
    /// schema the caller names.
    /// </summary>
    public interface IVWrevisionfilechanges
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<vw_RevisionFileChanges> GetListObject(string schema);
        List<vw_RevisionFileChanges> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Column list, take and skip come before the params values.
        /// </summary>
        List<vw_RevisionFileChanges> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        vw_RevisionFileChanges GetObject(string schema, string condition, params object[] parameters);
        vw_RevisionFileChanges GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
