/*
 * Declares the data-access contract for SysFunctionGroupMaster records, keyed by a string
 * MasterID. Every member takes the schema string first. Reads return a DataTable, a list or one
 * object, and writes take one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYsfunctiongroupmaster
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysFunctionGroupMaster> GetListObject(string schema);
        List<SysFunctionGroupMaster> GetListObject(string schema, string condition, params object[] parameters);
        List<SysFunctionGroupMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, x) with one string binds here, because C# prefers the form without
        /// params expansion. The condition overload is reached once a value or an explicit array
        /// follows.
        /// </summary>
        SysFunctionGroupMaster GetObject(string schema, string MasterID);
        SysFunctionGroupMaster GetObject(string schema, string condition, params object[] parameters);
        SysFunctionGroupMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysFunctionGroupMaster _SysFunctionGroupMaster);
        void InsertAllSubmit(string schema, List<SysFunctionGroupMaster> _SysFunctionGroupMasters);
        int Update(string schema, SysFunctionGroupMaster _SysFunctionGroupMaster);
        void UpdateAllSubmit(string schema, List<SysFunctionGroupMaster> _SysFunctionGroupMasters);
        int Update(string schema, SysFunctionGroupMaster _SysFunctionGroupMaster, string condition);
        /// <summary>
        /// The same binding holds for this delete: DeleteOnSubmit(schema, x) with one string goes
        /// to the MasterID overload.
        /// </summary>
        int DeleteOnSubmit(string schema, string MasterID);
        int DeleteOnSubmit(string schema, SysFunctionGroupMaster _SysFunctionGroupMaster);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysFunctionGroupMaster> _SysFunctionGroupMasters);
    }
}
