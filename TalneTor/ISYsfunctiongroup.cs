/*
 * Declares the data-access contract for SysFunctionGroup records, keyed by a string Id. Each
 * member takes the schema string first. Reads return a DataTable, a list or one object, and writes
 * take one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYsfunctiongroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysFunctionGroup> GetListObject(string schema);
        List<SysFunctionGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<SysFunctionGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, "k") binds here as a key lookup. GetObject(schema, cond, 5) binds to
        /// the condition overload, because this one cannot take a third argument.
        /// </summary>
        SysFunctionGroup GetObject(string schema, string Id);
        SysFunctionGroup GetObject(string schema, string condition, params object[] parameters);
        SysFunctionGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysFunctionGroup _SysFunctionGroup);
        void InsertAllSubmit(string schema, List<SysFunctionGroup> _SysFunctionGroups);
        int Update(string schema, SysFunctionGroup _SysFunctionGroup);
        void UpdateAllSubmit(string schema, List<SysFunctionGroup> _SysFunctionGroups);
        int Update(string schema, SysFunctionGroup _SysFunctionGroup, string condition);
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, SysFunctionGroup _SysFunctionGroup);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysFunctionGroup> _SysFunctionGroups);
    }
}
