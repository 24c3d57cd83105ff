/*
 * Declares data-access members for OFFileGroup rows, which are identified by a pair of Guids
 * rather than a single key. Each member takes a schema string first and has the same read, insert,
 * update and delete shape as the other record interfaces here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFfilegroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFFileGroup> GetListObject(string schema);
        List<OFFileGroup> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take precedes skip and both are int, so the compiler does not check their order.
        /// </summary>
        List<OFFileGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// FK_FileId comes before FK_Group, and both are Guid, so swapped arguments still compile.
        /// </summary>
        OFFileGroup GetObject(string schema, Guid FK_FileId , Guid FK_Group );
        OFFileGroup GetObject(string schema, string condition, params object[] parameters);
        OFFileGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFFileGroup _OFFileGroup);
        void InsertAllSubmit(string schema, List<OFFileGroup> _OFFileGroups);
        int Update(string schema, OFFileGroup _OFFileGroup);
        void UpdateAllSubmit(string schema, List<OFFileGroup> _OFFileGroups);
        int Update(string schema, OFFileGroup _OFFileGroup, string condition);
        int DeleteOnSubmit(string schema, Guid FK_FileId , Guid FK_Group );
        int DeleteOnSubmit(string schema, OFFileGroup _OFFileGroup);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<OFFileGroup> _OFFileGroups);
    }
}
