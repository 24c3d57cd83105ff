/*
 * Declares the data-access contract for ElleDor.KeyGenTable records, whose key Id is a string.
 * Each member takes the schema first. Reads, writes and deletes follow the same overload set as
 * the other ElleDor contracts.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IKEygentable
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.KeyGenTable> GetListObject(string schema);        List<ElleDor.KeyGenTable> GetListObject(string schema, string condition, params object[] parameters);
		List<ElleDor.KeyGenTable> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		/// <summary>
		/// With exactly two string arguments, C# prefers this normal-form overload over the params
		/// condition overload. For example, GetObject(schema, "x") treats "x" as an Id, and only a
		/// call with extra value arguments reaches the condition form. DeleteOnSubmit below
		/// resolves the same way.
		/// </summary>
		ElleDor.KeyGenTable GetObject(string schema, string Id);
		ElleDor.KeyGenTable GetObject(string schema, string condition, params object[] parameters);
        ElleDor.KeyGenTable GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.KeyGenTable _KeyGenTable);
        void InsertAllSubmit(string schema, List<ElleDor.KeyGenTable> _KeyGenTables);

        int Update(string schema, ElleDor.KeyGenTable _KeyGenTable);
        void UpdateAllSubmit(string schema, List<ElleDor.KeyGenTable> _KeyGenTables);
		int Update(string schema, ElleDor.KeyGenTable _KeyGenTable, string condition);
		
		
		
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, ElleDor.KeyGenTable _KeyGenTable);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.KeyGenTable> _KeyGenTables);
		
    }
}
