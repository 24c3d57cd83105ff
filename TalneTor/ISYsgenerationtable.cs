/*
 * Declares the data-access contract for SysGenerationTable records, keyed by a Guid Id. Every
 * member takes the schema string first. Reads return a DataTable, a list or one object, and writes
 * take one object or a list.
 */
using System;
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYsgenerationtable
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysGenerationTable> GetListObject(string schema);
        List<SysGenerationTable> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The arguments run columns, condition, take, then skip, with the condition's values last.
        /// Take and skip are both int, so swapping them still compiles.
        /// </summary>
        List<SysGenerationTable> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        SysGenerationTable GetObject(string schema, Guid Id);
        SysGenerationTable GetObject(string schema, string condition, params object[] parameters);
        SysGenerationTable GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysGenerationTable _SysGenerationTable);
        void InsertAllSubmit(string schema, List<SysGenerationTable> _SysGenerationTables);
        int Update(string schema, SysGenerationTable _SysGenerationTable);
        void UpdateAllSubmit(string schema, List<SysGenerationTable> _SysGenerationTables);
        int Update(string schema, SysGenerationTable _SysGenerationTable, string condition);
        /// <summary>
        /// A Guid key never matches a string, so this delete cannot collide with the condition
        /// overload.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, SysGenerationTable _SysGenerationTable);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysGenerationTable> _SysGenerationTables);
    }
}
