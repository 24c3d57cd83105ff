/*
 * Declares the data-access calls for CRCustomerGroupSource rows: reads that return a DataTable, a
 * list or one object, plus insert, update and delete calls, each taking the schema name that
 * qualifies the table.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
	public partial interface ICRcustomergroupsource
	{
		DataTable GetDataTable(string schema);
		DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<CRCustomerGroupSource> GetListObject(string schema);
		List<CRCustomerGroupSource> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// The caller chooses the columns, condition, take and skip; in the shown implementation a
		/// take of zero or less returns the whole result and ignores skip.
		/// </summary>
		List<CRCustomerGroupSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		CRCustomerGroupSource GetObject(string schema, Guid GroupSourceId);
		CRCustomerGroupSource GetObject(string schema, string condition, params object[] parameters);
		CRCustomerGroupSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		bool InsertOnSubmit(string schema, CRCustomerGroupSource _CRCustomerGroupSource);
		void InsertAllSubmit(string schema, List<CRCustomerGroupSource> _CRCustomerGroupSources);
		int Update(string schema, CRCustomerGroupSource _CRCustomerGroupSource);
		void UpdateAllSubmit(string schema, List<CRCustomerGroupSource> _CRCustomerGroupSources);
		/// <summary>
		/// The condition is the caller's own clause and is appended after the SET list.
		/// </summary>
		int Update(string schema, CRCustomerGroupSource _CRCustomerGroupSource, string condition);
		int DeleteOnSubmit(string schema, Guid GroupSourceId);
		int DeleteOnSubmit(string schema, CRCustomerGroupSource _CRCustomerGroupSource);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<CRCustomerGroupSource> _CRCustomerGroupSources);
	}
}
