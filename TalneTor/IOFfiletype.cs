/*
 * Declares data-access members for OFFileType records keyed by an int Id, each taking a schema
 * string first. Reads return a DataTable, a list or one OFFileType. InsertOnSubmit reports a bool,
 * single updates and deletes report an int, and batch writes return nothing.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFfiletype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFFileType> GetListObject(string schema);
        List<OFFileType> GetListObject(string schema, string condition, params object[] parameters);
        List<OFFileType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        OFFileType GetObject(string schema, int Id );
        OFFileType GetObject(string schema, string condition, params object[] parameters);
        OFFileType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFFileType _OFFileType);
        void InsertAllSubmit(string schema, List<OFFileType> _OFFileTypes);
        int Update(string schema, OFFileType _OFFileType);
        void UpdateAllSubmit(string schema, List<OFFileType> _OFFileTypes);
        /// <summary>
        /// The condition here has no parameter array, unlike the condition-based reads and delete.
        /// </summary>
        int Update(string schema, OFFileType _OFFileType, string condition);
        /// <summary>
        /// An int argument selects this overload, while a string selects the condition overload,
        /// even with no parameters.
        /// </summary>
        int DeleteOnSubmit(string schema, int Id );
        int DeleteOnSubmit(string schema, OFFileType _OFFileType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<OFFileType> _OFFileTypes);
    }
}
