/*
 * Declares queries that read view_HRMeetingRoomGroup rows by schema, with optional condition
 * filtering, returning a DataTable, a typed list or one object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrmeetingroomgroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRMeetingRoomGroup> GetListObject(string schema);
        List<view_HRMeetingRoomGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRMeetingRoomGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRMeetingRoomGroup GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Single-object read with a column list. Unlike the list variant above, it has no take or
        /// skip.
        /// </summary>
        view_HRMeetingRoomGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
