/*
 * Lists the queries on vw_RevisionExtraChargeChanges, each scoped by schema. They return raw
 * DataTables, typed lists or a single object, with filtered overloads taking a condition string
 * and its values in a params array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the vw_RevisionExtraChargeChanges view
    /// (MVWrevisionextrachargechanges), in the schema the caller names.
    /// </summary>
    public interface IVWrevisionextrachargechanges
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<vw_RevisionExtraChargeChanges> GetListObject(string schema);
        List<vw_RevisionExtraChargeChanges> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged variant that also names the columns; its int take and skip counts precede the
        /// params values.
        /// </summary>
        List<vw_RevisionExtraChargeChanges> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        vw_RevisionExtraChargeChanges GetObject(string schema, string condition, params object[] parameters);
        vw_RevisionExtraChargeChanges GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
