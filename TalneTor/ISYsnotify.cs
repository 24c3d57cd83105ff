/*
 * Declares the data-access contract for SysNotify records, keyed by a string NotifyCode. Every
 * member takes the schema string first. Reads return a DataTable, a list or one object, and writes
 * take one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYsnotify
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysNotify> GetListObject(string schema);
        List<SysNotify> GetListObject(string schema, string condition, params object[] parameters);
        List<SysNotify> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, "code") binds here and not to the condition overload, because C#
        /// prefers the unexpanded form. The condition overload needs at least one value or an
        /// explicit array.
        /// </summary>
        SysNotify GetObject(string schema, string NotifyCode);
        SysNotify GetObject(string schema, string condition, params object[] parameters);
        SysNotify GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysNotify _SysNotify);
        void InsertAllSubmit(string schema, List<SysNotify> _SysNotifys);
        int Update(string schema, SysNotify _SysNotify);
        void UpdateAllSubmit(string schema, List<SysNotify> _SysNotifys);
        int Update(string schema, SysNotify _SysNotify, string condition);
        int DeleteOnSubmit(string schema, string NotifyCode);
        int DeleteOnSubmit(string schema, SysNotify _SysNotify);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysNotify> _SysNotifys);
    }
}
