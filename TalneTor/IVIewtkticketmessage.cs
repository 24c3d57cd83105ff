/*
 * Seven members read view_TKTicketMessage as untyped DataTable rows or typed objects, each call
 * starting from a schema string, with overloads that add a condition and values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_TKTicketMessage view, as MVIewtkticketmessage implements it.
    /// </summary>
    public interface IVIewtkticketmessage
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_TKTicketMessage> GetListObject(string schema);
        List<view_TKTicketMessage> GetListObject(string schema, string condition, params object[] parameters);
        List<view_TKTicketMessage> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_TKTicketMessage and uses the same argument order as the filtered
        /// GetListObject.
        /// </summary>
        view_TKTicketMessage GetObject(string schema, string condition, params object[] parameters);
        view_TKTicketMessage GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
