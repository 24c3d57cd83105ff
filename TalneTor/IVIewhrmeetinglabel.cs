/*
 * Declares access to view_HRMeetingLabel rows, either as untyped DataTable results or as typed
 * objects, always addressed by a schema name first.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrmeetinglabel
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRMeetingLabel> GetListObject(string schema);
        List<view_HRMeetingLabel> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged list query: columns, condition, then take and skip, then the condition values as a
        /// params array.
        /// </summary>
        List<view_HRMeetingLabel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRMeetingLabel GetObject(string schema, string condition, params object[] parameters);
        view_HRMeetingLabel GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
