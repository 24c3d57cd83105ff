/*
 * Declares reads of vw_PendingAckByDepartment: DataTable and list results for the whole view or a
 * condition, a column-limited paged list, and one-object lookups. There are no members that change
 * data.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the vw_PendingAckByDepartment view (MVWpendingackbydepartment), in
    /// the schema the caller names.
    /// </summary>
    public interface IVWpendingackbydepartment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<vw_PendingAckByDepartment> GetListObject(string schema);
        List<vw_PendingAckByDepartment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list and int take and skip counts after the condition.
        /// </summary>
        List<vw_PendingAckByDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        vw_PendingAckByDepartment GetObject(string schema, string condition, params object[] parameters);
        vw_PendingAckByDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
