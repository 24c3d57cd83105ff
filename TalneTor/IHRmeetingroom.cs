/*
 * Declares the data-access contract for HRMeetingRoom records keyed by a Guid MeetingRoomId. Every
 * member is scoped by a leading schema string. Lookups come by key, by condition with params
 * values, or by condition with a column list, and writes come in single and list-wide forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRmeetingroom
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRMeetingRoom> GetListObject(string schema);
		List<HRMeetingRoom> GetListObject(string schema, string condition, params object[] parameters);
		List<HRMeetingRoom> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HRMeetingRoom GetObject(string schema, Guid MeetingRoomId);
		HRMeetingRoom GetObject(string schema, string condition, params object[] parameters);
		HRMeetingRoom GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRMeetingRoom _HRMeetingRoom);
		void InsertAllSubmit(string schema, List<HRMeetingRoom> _HRMeetingRooms);
		int Update(string schema, HRMeetingRoom _HRMeetingRoom);
		void UpdateAllSubmit(string schema, List<HRMeetingRoom> _HRMeetingRooms);
		/// <summary>
		/// This Update overload adds a condition string but, unlike the other condition members,
		/// takes no params array for values.
		/// </summary>
		int Update(string schema, HRMeetingRoom _HRMeetingRoom, string condition);
		int DeleteOnSubmit(string schema, Guid MeetingRoomId);
		int DeleteOnSubmit(string schema, HRMeetingRoom _HRMeetingRoom);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRMeetingRoom> _HRMeetingRooms);
	}
}
