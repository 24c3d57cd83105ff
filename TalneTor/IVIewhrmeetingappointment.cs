/*
 * Declares queries that read view_HRMeetingAppointment rows by schema and return them as a
 * DataTable, a typed list or one object. No member takes data to store.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrmeetingappointment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unfiltered typed list for the schema. The overload after it takes a condition and any
        /// number of positional values.
        /// </summary>
        List<view_HRMeetingAppointment> GetListObject(string schema);
        List<view_HRMeetingAppointment> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRMeetingAppointment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRMeetingAppointment GetObject(string schema, string condition, params object[] parameters);
        view_HRMeetingAppointment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
