/*
 * Declares what a VHVihcleAppointment store must offer, with every member scoped by a schema
 * string. Reads return a DataTable, a list or one object, and inserts, updates and deletes work on
 * one record or a list. Single records are addressed by a Guid AppointmentId or by a condition.
 */
using MongoDB.Driver;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvihcleappointment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVihcleAppointment> GetListObject(string schema);
        List<VHVihcleAppointment> GetListObject(string schema, string condition, params object[] parameters);
        List<VHVihcleAppointment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        VHVihcleAppointment GetObject(string schema, Guid AppointmentId);
        VHVihcleAppointment GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list and a condition, returns one VHVihcleAppointment, and unlike
        /// GetListObjectLimit has no take or skip counts.
        /// </summary>
        VHVihcleAppointment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHVihcleAppointment _VHVihcleAppointment);
        /// <summary>
        /// Returns nothing, so the caller gets no count or flag for the list as it would from
        /// InsertOnSubmit.
        /// </summary>
        void InsertAllSubmit(string schema, List<VHVihcleAppointment> _VHVihcleAppointments);
        int Update(string schema, VHVihcleAppointment _VHVihcleAppointment);
        void UpdateAllSubmit(string schema, List<VHVihcleAppointment> _VHVihcleAppointments);
        int Update(string schema, VHVihcleAppointment _VHVihcleAppointment, string condition);
        int DeleteOnSubmit(string schema, Guid AppointmentId);
        int DeleteOnSubmit(string schema, VHVihcleAppointment _VHVihcleAppointment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVihcleAppointment> _VHVihcleAppointments);


    }
}
