/*
 * Declares data-access members for OFFile records keyed by a Guid Id, and every member takes a
 * schema string first. Reads yield a DataTable, a list or one OFFile, single writes report an int
 * or bool, and the list-based writes return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFfile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFFile> GetListObject(string schema);
        List<OFFile> GetListObject(string schema, string condition, params object[] parameters);
        List<OFFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        OFFile GetObject(string schema, Guid Id );
        OFFile GetObject(string schema, string condition, params object[] parameters);
        OFFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFFile _OFFile);
        void InsertAllSubmit(string schema, List<OFFile> _OFFiles);
        int Update(string schema, OFFile _OFFile);
        void UpdateAllSubmit(string schema, List<OFFile> _OFFiles);
        int Update(string schema, OFFile _OFFile, string condition);
        int DeleteOnSubmit(string schema, Guid Id );
        int DeleteOnSubmit(string schema, OFFile _OFFile);
        /// <summary>
        /// A call with schema and a single string binds here with an empty parameter array, because
        /// the key overload needs a Guid.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<OFFile> _OFFiles);
    }
}
