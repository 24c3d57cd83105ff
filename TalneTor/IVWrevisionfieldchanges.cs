/*
 * Declares DataTable, list, paged-list and single-object reads of vw_RevisionFieldChanges, each
 * taking the schema name first and any condition values in a params array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the vw_RevisionFieldChanges view (MVWrevisionfieldchanges), in the
    /// schema the caller names.
    /// </summary>
    public interface IVWrevisionfieldchanges
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<vw_RevisionFieldChanges> GetListObject(string schema);
        List<vw_RevisionFieldChanges> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a column list and take and skip to the filtered list.
        /// </summary>
        List<vw_RevisionFieldChanges> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one object where GetListObject returns a list.
        /// </summary>
        vw_RevisionFieldChanges GetObject(string schema, string condition, params object[] parameters);
        vw_RevisionFieldChanges GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
