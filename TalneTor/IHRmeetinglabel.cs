/*
 * Declares the data-access contract for HRMeetingLabel records keyed by a Guid. DeleteOnSubmit
 * comes in three forms: by key, by entity, or by a condition string with a params array of values.
 * The list-wide AllSubmit methods return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRmeetinglabel
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HRMeetingLabel> GetListObject(string schema);
		List<HRMeetingLabel> GetListObject(string schema, string condition, params object[] parameters);
		List<HRMeetingLabel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HRMeetingLabel GetObject(string schema, Guid MeetingLableId);
		HRMeetingLabel GetObject(string schema, string condition, params object[] parameters);
		HRMeetingLabel GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		/// <summary>
		/// Update and DeleteOnSubmit return int, but the single insert returns bool, and its list
		/// form InsertAllSubmit returns void.
		/// </summary>
		bool InsertOnSubmit(string schema, HRMeetingLabel _HRMeetingLabel);
		void InsertAllSubmit(string schema, List<HRMeetingLabel> _HRMeetingLabels);
		int Update(string schema, HRMeetingLabel _HRMeetingLabel);
		void UpdateAllSubmit(string schema, List<HRMeetingLabel> _HRMeetingLabels);
		int Update(string schema, HRMeetingLabel _HRMeetingLabel, string condition);
		int DeleteOnSubmit(string schema, Guid MeetingLableId);
		int DeleteOnSubmit(string schema, HRMeetingLabel _HRMeetingLabel);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HRMeetingLabel> _HRMeetingLabels);
	}
}
