/*
 * Declares data-access members for OFFileModeAccess records keyed by a string AccessId, each
 * taking a schema string first. The shape matches the sibling interfaces: table and list reads, a
 * paged list read, single-object lookups, and single and batch inserts, updates and deletes.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFfilemodeaccess
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFFileModeAccess> GetListObject(string schema);
        List<OFFileModeAccess> GetListObject(string schema, string condition, params object[] parameters);
        List<OFFileModeAccess> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        OFFileModeAccess GetObject(string schema, string AccessId );
        OFFileModeAccess GetObject(string schema, string condition, params object[] parameters);
        OFFileModeAccess GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFFileModeAccess _OFFileModeAccess);
        void InsertAllSubmit(string schema, List<OFFileModeAccess> _OFFileModeAccesss);
        int Update(string schema, OFFileModeAccess _OFFileModeAccess);
        void UpdateAllSubmit(string schema, List<OFFileModeAccess> _OFFileModeAccesss);
        int Update(string schema, OFFileModeAccess _OFFileModeAccess, string condition);
        /// <summary>
        /// AccessId is a string, so DeleteOnSubmit(schema, text) binds to this overload rather than
        /// the condition one, because C# prefers a match that needs no params expansion. To reach
        /// the condition overload, pass a third argument, such as an explicit object array.
        /// </summary>
        int DeleteOnSubmit(string schema, string AccessId );
        int DeleteOnSubmit(string schema, OFFileModeAccess _OFFileModeAccess);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<OFFileModeAccess> _OFFileModeAccesss);
    }
}
