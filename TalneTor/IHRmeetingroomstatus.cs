/*
 * Declares the data-access contract for HRMeetingRoomStatus records, whose key is an int StatusId,
 * so no Guid appears and System is not imported. Every member takes the target schema first, and
 * list-wide writes return nothing.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRmeetingroomstatus
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRMeetingRoomStatus> GetListObject(string schema);
		List<HRMeetingRoomStatus> GetListObject(string schema, string condition, params object[] parameters);
		List<HRMeetingRoomStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		/// <summary>
		/// The key is an int, so GetObject(s, 3) binds here, while GetObject(s, "3") binds to the
		/// condition overload below, where the string is a condition, not a key.
		/// </summary>
		HRMeetingRoomStatus GetObject(string schema, int StatusId);
		HRMeetingRoomStatus GetObject(string schema, string condition, params object[] parameters);
		HRMeetingRoomStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HRMeetingRoomStatus _HRMeetingRoomStatus);
		void InsertAllSubmit(string schema, List<HRMeetingRoomStatus> _HRMeetingRoomStatuss);
		int Update(string schema, HRMeetingRoomStatus _HRMeetingRoomStatus);
		void UpdateAllSubmit(string schema, List<HRMeetingRoomStatus> _HRMeetingRoomStatuss);
		int Update(string schema, HRMeetingRoomStatus _HRMeetingRoomStatus, string condition);
		int DeleteOnSubmit(string schema, int StatusId);
		int DeleteOnSubmit(string schema, HRMeetingRoomStatus _HRMeetingRoomStatus);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRMeetingRoomStatus> _HRMeetingRoomStatuss);
	}
}
