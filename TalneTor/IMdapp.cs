/*
 * Declares the data-access contract for ElleDor.MDApp records, keyed by a Guid AppId. Every member
 * takes a schema string first. Condition-based members receive their values through params
 * object[].
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IMDapp
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.MDApp> GetListObject(string schema);        List<ElleDor.MDApp> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// The Limit list adds a columns string and take/skip paging. The single-object Limit form
		/// adds only columns.
		/// </summary>
		List<ElleDor.MDApp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.MDApp GetObject(string schema, Guid AppId);
		ElleDor.MDApp GetObject(string schema, string condition, params object[] parameters);
        ElleDor.MDApp GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.MDApp _MDApp);
        void InsertAllSubmit(string schema, List<ElleDor.MDApp> _MDApps);

        int Update(string schema, ElleDor.MDApp _MDApp);
        void UpdateAllSubmit(string schema, List<ElleDor.MDApp> _MDApps);
		int Update(string schema, ElleDor.MDApp _MDApp, string condition);
		
		
		
        /// <summary>
        /// Deletion accepts an AppId, an entity, or a condition with values.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid AppId);
        int DeleteOnSubmit(string schema, ElleDor.MDApp _MDApp);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.MDApp> _MDApps);
		
    }
}
