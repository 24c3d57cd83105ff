/*
 * Declares the data-access contract for SysGenerationTool records, keyed by a Guid Id. Each member
 * takes the schema string first. Lookups go by key or by condition, and writes take one object or
 * a list.
 */
using System;
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYsgenerationtool
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysGenerationTool> GetListObject(string schema);
        List<SysGenerationTool> GetListObject(string schema, string condition, params object[] parameters);
        List<SysGenerationTool> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        SysGenerationTool GetObject(string schema, Guid Id);
        SysGenerationTool GetObject(string schema, string condition, params object[] parameters);
        SysGenerationTool GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysGenerationTool _SysGenerationTool);
        /// <summary>
        /// InsertAllSubmit and UpdateAllSubmit return void, while the single-object InsertOnSubmit
        /// returns bool and Update returns int, so batch callers get no result value from the
        /// signature.
        /// </summary>
        void InsertAllSubmit(string schema, List<SysGenerationTool> _SysGenerationTools);
        int Update(string schema, SysGenerationTool _SysGenerationTool);
        void UpdateAllSubmit(string schema, List<SysGenerationTool> _SysGenerationTools);
        int Update(string schema, SysGenerationTool _SysGenerationTool, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, SysGenerationTool _SysGenerationTool);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysGenerationTool> _SysGenerationTools);
    }
}
