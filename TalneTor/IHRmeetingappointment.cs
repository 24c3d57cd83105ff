/*
 * Declares the data-access contract for HRMeetingAppointment records, keyed by a Guid
 * AppointmentId. Reads return a DataTable, a List or a single object. Writes come as single and
 * list-wide insert, update and delete calls, and all seventeen members take the target schema as
 * their first argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRmeetingappointment
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRMeetingAppointment> GetListObject(string schema);
		List<HRMeetingAppointment> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// columns sits between schema and condition. The two ints are take then skip, so passing
		/// 25, 50 sets take to 25 and skip to 50.
		/// </summary>
		List<HRMeetingAppointment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HRMeetingAppointment GetObject(string schema, Guid AppointmentId);
		HRMeetingAppointment GetObject(string schema, string condition, params object[] parameters);
		HRMeetingAppointment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRMeetingAppointment _HRMeetingAppointment);
		void InsertAllSubmit(string schema, List<HRMeetingAppointment> _HRMeetingAppointments);
		int Update(string schema, HRMeetingAppointment _HRMeetingAppointment);
		void UpdateAllSubmit(string schema, List<HRMeetingAppointment> _HRMeetingAppointments);
		int Update(string schema, HRMeetingAppointment _HRMeetingAppointment, string condition);
		int DeleteOnSubmit(string schema, Guid AppointmentId);
		int DeleteOnSubmit(string schema, HRMeetingAppointment _HRMeetingAppointment);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRMeetingAppointment> _HRMeetingAppointments);
	}
}
