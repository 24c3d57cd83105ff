/*
 * Reads view_TKTicketPriority through two DataTable overloads, two List overloads, a List taking
 * columns, take and skip, and two single-object lookups, all with schema first.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_TKTicketPriority view, as MVIewtkticketpriority implements it.
    /// </summary>
    public interface IVIewtkticketpriority
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_TKTicketPriority> GetListObject(string schema);
        List<view_TKTicketPriority> GetListObject(string schema, string condition, params object[] parameters);
        List<view_TKTicketPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_TKTicketPriority GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The second argument is columns, so the condition string moves to third place compared
        /// with GetObject.
        /// </summary>
        view_TKTicketPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
