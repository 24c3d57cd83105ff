/*
 * Seven queries over view_TKTicketSupport, all taking schema first, return raw table rows, typed
 * lists or one typed object, filtered by a condition string and trailing values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_TKTicketSupport view, as MVIewtkticketsupport implements it.
    /// </summary>
    public interface IVIewtkticketsupport
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A single object[] passed after condition is used as parameters itself rather than
        /// wrapped as one value.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_TKTicketSupport> GetListObject(string schema);
        List<ElleDor.view_TKTicketSupport> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_TKTicketSupport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_TKTicketSupport GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_TKTicketSupport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
