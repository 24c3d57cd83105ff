/*
 * Lists the reads available on vw_RevisionProductionOrderChanges under a caller-named schema.
 * Results come as a DataTable, a typed list, a paged list with an explicit column list, or one
 * object, with any condition values passed in a params array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the vw_RevisionProductionOrderChanges view
    /// (MVWrevisionproductionorderchanges), in the schema the caller names.
    /// </summary>
    public interface IVWrevisionproductionorderchanges
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<vw_RevisionProductionOrderChanges> GetListObject(string schema);
        List<vw_RevisionProductionOrderChanges> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The column string and int take and skip counts sit between the condition and the params
        /// array.
        /// </summary>
        List<vw_RevisionProductionOrderChanges> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        vw_RevisionProductionOrderChanges GetObject(string schema, string condition, params object[] parameters);
        vw_RevisionProductionOrderChanges GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
