/*
 * Declares the data-access contract for SysFunctionGroupAccount records, identified by two
 * strings, FK_group and FK_AccountObject. Each member takes the schema string first. Reads return
 * a DataTable, a list or one object, and writes take one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYsfunctiongroupaccount
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysFunctionGroupAccount> GetListObject(string schema);
        List<SysFunctionGroupAccount> GetListObject(string schema, string condition, params object[] parameters);
        List<SysFunctionGroupAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A call with a condition and exactly one string value, such as GetObject(schema, cond,
        /// "v"), binds here as a two-string key, because string is a better match than object. A
        /// single non-string value, or two values, reaches the condition overload instead.
        /// </summary>
        SysFunctionGroupAccount GetObject(string schema, string FK_group, string FK_AccountObject);
        SysFunctionGroupAccount GetObject(string schema, string condition, params object[] parameters);
        SysFunctionGroupAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysFunctionGroupAccount _SysFunctionGroupAccount);
        void InsertAllSubmit(string schema, List<SysFunctionGroupAccount> _SysFunctionGroupAccounts);
        int Update(string schema, SysFunctionGroupAccount _SysFunctionGroupAccount);
        void UpdateAllSubmit(string schema, List<SysFunctionGroupAccount> _SysFunctionGroupAccounts);
        int Update(string schema, SysFunctionGroupAccount _SysFunctionGroupAccount, string condition);
        int DeleteOnSubmit(string schema, string FK_group, string FK_AccountObject);
        int DeleteOnSubmit(string schema, SysFunctionGroupAccount _SysFunctionGroupAccount);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysFunctionGroupAccount> _SysFunctionGroupAccounts);
    }
}
