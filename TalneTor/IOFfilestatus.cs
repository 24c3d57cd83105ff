/*
 * Declares data-access members for OFFileStatus records keyed by a string StatusId, each taking a
 * schema string first. It has the same read, paged-read and write members as the other record
 * interfaces in this namespace.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFfilestatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFFileStatus> GetListObject(string schema);
        List<OFFileStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<OFFileStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A call with schema and one string resolves to this key lookup, not the condition
        /// overload, because C# prefers the form that needs no params expansion.
        /// </summary>
        OFFileStatus GetObject(string schema, string StatusId );
        OFFileStatus GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list and a condition but, unlike GetListObjectLimit, no take or skip.
        /// </summary>
        OFFileStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFFileStatus _OFFileStatus);
        void InsertAllSubmit(string schema, List<OFFileStatus> _OFFileStatuss);
        int Update(string schema, OFFileStatus _OFFileStatus);
        void UpdateAllSubmit(string schema, List<OFFileStatus> _OFFileStatuss);
        int Update(string schema, OFFileStatus _OFFileStatus, string condition);
        int DeleteOnSubmit(string schema, string StatusId );
        int DeleteOnSubmit(string schema, OFFileStatus _OFFileStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<OFFileStatus> _OFFileStatuss);
    }
}
