/*
 * Every member that reads view_TKTicketFileAttach takes schema first, and results arrive as a
 * DataTable, a typed List or a single typed object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_TKTicketFileAttach view, as MVIewtkticketfileattach implements it.
    /// </summary>
    public interface IVIewtkticketfileattach
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_TKTicketFileAttach> GetListObject(string schema);
        List<ElleDor.view_TKTicketFileAttach> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Arguments run schema, columns, condition, take, skip, then values, and only the values
        /// may be left out.
        /// </summary>
        List<ElleDor.view_TKTicketFileAttach> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_TKTicketFileAttach GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_TKTicketFileAttach GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
