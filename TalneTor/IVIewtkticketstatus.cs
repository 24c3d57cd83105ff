/*
 * Declares the view_TKTicketStatus queries, which return DataTable rows or typed
 * view_TKTicketStatus results; each member is called with a schema, and the filtered ones add a
 * condition plus values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_TKTicketStatus view, as MVIewtkticketstatus implements it.
    /// </summary>
    public interface IVIewtkticketstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_TKTicketStatus> GetListObject(string schema);
        List<view_TKTicketStatus> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Of the seven members, only this one takes take and skip, declared in that order before
        /// the values.
        /// </summary>
        List<view_TKTicketStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_TKTicketStatus GetObject(string schema, string condition, params object[] parameters);
        view_TKTicketStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
