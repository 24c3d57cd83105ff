/*
 * Declares the data-access contract for CRCustomerSource rows: reads as a DataTable, an entity
 * list, a paged list or a single entity, plus insert, update and delete, each scoped by a schema
 * name. Callers in this document pass a condition string with @-named placeholders and the params
 * array as alternating name and value, for example "@keyword", "%abc%".
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{ 
	public interface ICRcustomersource
	{
		System.Data.DataTable GetDataTable(string schema);
		System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		List<CRCustomerSource> GetListObject(string schema);
		List<CRCustomerSource> GetListObject(string schema, string condition, params object[] parameters);
		List<CRCustomerSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
		ElleDor.CRCustomerSource GetObject(string schema, System.Guid CustomerSourceId);
		ElleDor.CRCustomerSource GetObject(string schema, string condition, params object[] parameters);
		ElleDor.CRCustomerSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
		/// <summary>
		/// CRCustomerSourceLogic follows each InsertOnSubmit or Update call with
		/// dc.SubmitChanges(), which is the step that commits the queued change.
		/// </summary>
		bool InsertOnSubmit(string schema, ElleDor.CRCustomerSource _CRCustomerSource);
		void InsertAllSubmit(string schema, List<CRCustomerSource> _CRCustomerSources);
		int Update(string schema, ElleDor.CRCustomerSource _CRCustomerSource);
		void UpdateAllSubmit(string schema, List<CRCustomerSource> _CRCustomerSources);
		int Update(string schema, ElleDor.CRCustomerSource _CRCustomerSource, string condition);
		int DeleteOnSubmit(string schema, System.Guid CustomerSourceId);
		int DeleteOnSubmit(string schema, ElleDor.CRCustomerSource _CRCustomerSource);
		int DeleteOnSubmit(string schema, string condition, params object[] parameters);
		void DeleteAllSubmit(string schema, List<CRCustomerSource> _CRCustomerSources);
		
	}
}
