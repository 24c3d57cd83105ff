/*
 * Declares the data-access contract for HROvertimeRegistration records keyed by a Guid OvertimeID.
 * Every member takes a schema string first. Single inserts return bool, updates and deletes return
 * int, and the list-wide InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor 
{
	public interface IHRovertimeregistration
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<HROvertimeRegistration> GetListObject(string schema);
		List<HROvertimeRegistration> GetListObject(string schema, string condition, params object[] parameters);
		List<HROvertimeRegistration> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		HROvertimeRegistration GetObject(string schema, Guid OvertimeID);
		HROvertimeRegistration GetObject(string schema, string condition, params object[] parameters);
		HROvertimeRegistration GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, HROvertimeRegistration _HROvertimeRegistration);
		void InsertAllSubmit(string schema, List<HROvertimeRegistration> _HROvertimeRegistrations);
		int Update(string schema, HROvertimeRegistration _HROvertimeRegistration);
		void UpdateAllSubmit(string schema, List<HROvertimeRegistration> _HROvertimeRegistrations);
		/// <summary>
		/// The second Update overload differs only by a trailing plain condition string. It has no
		/// params array, so its parameter list cannot collide with the entity-only form.
		/// </summary>
		int Update(string schema, HROvertimeRegistration _HROvertimeRegistration, string condition);
		int DeleteOnSubmit(string schema, Guid OvertimeID);
		int DeleteOnSubmit(string schema, HROvertimeRegistration _HROvertimeRegistration);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<HROvertimeRegistration> _HROvertimeRegistrations);
	}
}
