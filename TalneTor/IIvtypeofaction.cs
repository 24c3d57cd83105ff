/*
 * Declares the data-access contract for ElleDor.IVTypeOfAction records, and unlike its sibling
 * interfaces, it exposes no key-based members. Every lookup and delete goes through a condition
 * string with params values or through an entity instance. Each member takes the schema first.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVtypeofaction
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.IVTypeOfAction> GetListObject(string schema);        List<ElleDor.IVTypeOfAction> GetListObject(string schema, string condition, params object[] parameters);
		List<ElleDor.IVTypeOfAction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		/// <summary>
		/// No GetObject overload takes a key, so callers must express a single-record lookup as a
		/// condition.
		/// </summary>
		ElleDor.IVTypeOfAction GetObject(string schema, string condition, params object[] parameters);
        ElleDor.IVTypeOfAction GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVTypeOfAction _IVTypeOfAction);
        void InsertAllSubmit(string schema, List<ElleDor.IVTypeOfAction> _IVTypeOfActions);

        int Update(string schema, ElleDor.IVTypeOfAction _IVTypeOfAction);
        void UpdateAllSubmit(string schema, List<ElleDor.IVTypeOfAction> _IVTypeOfActions);
		int Update(string schema, ElleDor.IVTypeOfAction _IVTypeOfAction, string condition);
		
		
		
        /// <summary>
        /// Deletion is available only by entity, by condition, or by list.
        /// </summary>
        int DeleteOnSubmit(string schema, ElleDor.IVTypeOfAction _IVTypeOfAction);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.IVTypeOfAction> _IVTypeOfActions);
		
    }
}
