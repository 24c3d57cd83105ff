/*
 * Declares the data-access contract for SysLogin records, keyed by a Guid Id. Each member takes
 * the schema string first. Reads return a DataTable, a list or one object, and writes take one
 * object or a list.
 */
using System;
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYslogin
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysLogin> GetListObject(string schema);
        List<SysLogin> GetListObject(string schema, string condition, params object[] parameters);
        List<SysLogin> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        SysLogin GetObject(string schema, Guid Id);
        SysLogin GetObject(string schema, string condition, params object[] parameters);
        SysLogin GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysLogin _SysLogin);
        void InsertAllSubmit(string schema, List<SysLogin> _SysLogins);
        /// <summary>
        /// Update comes in two forms: the object alone, or the object with a condition string. The
        /// condition form takes no parameter values, unlike the condition reads and deletes.
        /// </summary>
        int Update(string schema, SysLogin _SysLogin);
        void UpdateAllSubmit(string schema, List<SysLogin> _SysLogins);
        int Update(string schema, SysLogin _SysLogin, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, SysLogin _SysLogin);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysLogin> _SysLogins);
    }
}
