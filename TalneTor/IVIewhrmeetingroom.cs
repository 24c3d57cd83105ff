/*
 * Declares the read contract for view_HRMeetingRoom data in DataTable, list and single-object
 * forms, each keyed by schema.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrmeetingroom
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRMeetingRoom> GetListObject(string schema);
        List<view_HRMeetingRoom> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRMeetingRoom> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_HRMeetingRoom matching condition. The values after condition are
        /// gathered into the parameters array.
        /// </summary>
        view_HRMeetingRoom GetObject(string schema, string condition, params object[] parameters);
        view_HRMeetingRoom GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
