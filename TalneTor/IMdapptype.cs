/*
 * Declares the data-access contract for ElleDor.MDAppType records, which use an int Id key. Each
 * member takes a schema string first. Reads, writes and deletes follow the shared overload set,
 * with key-based forms taking that int.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IMDapptype
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.MDAppType> GetListObject(string schema);        List<ElleDor.MDAppType> GetListObject(string schema, string condition, params object[] parameters);
		List<ElleDor.MDAppType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		/// <summary>
		/// An int argument resolves to this overload, and a string resolves to the condition form.
		/// </summary>
		ElleDor.MDAppType GetObject(string schema, int Id);
		ElleDor.MDAppType GetObject(string schema, string condition, params object[] parameters);
        ElleDor.MDAppType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.MDAppType _MDAppType);
        void InsertAllSubmit(string schema, List<ElleDor.MDAppType> _MDAppTypes);

        int Update(string schema, ElleDor.MDAppType _MDAppType);
        void UpdateAllSubmit(string schema, List<ElleDor.MDAppType> _MDAppTypes);
		int Update(string schema, ElleDor.MDAppType _MDAppType, string condition);
		
		
		
        /// <summary>
        /// Deletion by int Id, entity, or condition returns an int, while the list form returns
        /// void.
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, ElleDor.MDAppType _MDAppType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.MDAppType> _MDAppTypes);
		
    }
}
