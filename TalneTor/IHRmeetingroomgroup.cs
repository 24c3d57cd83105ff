/*
 * Declares the data-access contract for HRMeetingRoomGroup records, keyed by a Guid
 * MeetingRoomGroupId. All seventeen members take a schema string first. Reads return a DataTable,
 * a List or one object, and the condition overloads pair a condition string with a params object
 * array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRmeetingroomgroup
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRMeetingRoomGroup> GetListObject(string schema);
		/// <summary>
		/// Because parameters is a params array, a call may pass just a condition. In that case
		/// parameters arrives as an empty array, not null.
		/// </summary>
		List<HRMeetingRoomGroup> GetListObject(string schema, string condition, params object[] parameters);
		List<HRMeetingRoomGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HRMeetingRoomGroup GetObject(string schema, Guid MeetingRoomGroupId);
		HRMeetingRoomGroup GetObject(string schema, string condition, params object[] parameters);
		HRMeetingRoomGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRMeetingRoomGroup _HRMeetingRoomGroup);
		void InsertAllSubmit(string schema, List<HRMeetingRoomGroup> _HRMeetingRoomGroups);
		int Update(string schema, HRMeetingRoomGroup _HRMeetingRoomGroup);
		void UpdateAllSubmit(string schema, List<HRMeetingRoomGroup> _HRMeetingRoomGroups);
		int Update(string schema, HRMeetingRoomGroup _HRMeetingRoomGroup, string condition);
		int DeleteOnSubmit(string schema, Guid MeetingRoomGroupId);
		int DeleteOnSubmit(string schema, HRMeetingRoomGroup _HRMeetingRoomGroup);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRMeetingRoomGroup> _HRMeetingRoomGroups);
	}
}
