/*
 * Declares the data-access contract for ElleDor.IVUnit records, keyed by a Guid UnitId. Every
 * member takes a schema string first. Reads, inserts, updates and deletes each offer a single-item
 * form and a list form. Condition-based members take their values separately.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVunit
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVUnit> GetListObject(string schema);        List<ElleDor.IVUnit> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// Both columns and condition are strings, and take comes before skip. Misordered arguments
		/// still compile.
		/// </summary>
		List<ElleDor.IVUnit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.IVUnit GetObject(string schema, Guid UnitId);
		ElleDor.IVUnit GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVUnit GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVUnit _IVUnit);
        void InsertAllSubmit(string schema, List<ElleDor.IVUnit> _IVUnits);

        int Update(string schema, ElleDor.IVUnit _IVUnit);
        void UpdateAllSubmit(string schema, List<ElleDor.IVUnit> _IVUnits);
		int Update(string schema, ElleDor.IVUnit _IVUnit, string condition);
		
		
		
        /// <summary>
        /// The Guid overload and the condition overload differ in their second parameter type, so
        /// each call resolves unambiguously.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid UnitId);
        int DeleteOnSubmit(string schema, ElleDor.IVUnit _IVUnit);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVUnit> _IVUnits);
		
    }
}
