/*
 * Declares the data-access contract for sysdiagrams records, keyed by an int diagram_id. Every
 * member takes the schema string first. Reads return a DataTable, a list or one object, and writes
 * take one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYsdiagrams
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<sysdiagrams> GetListObject(string schema);
        List<sysdiagrams> GetListObject(string schema, string condition, params object[] parameters);
        List<sysdiagrams> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        sysdiagrams GetObject(string schema, int diagram_id);
        sysdiagrams GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit pairs a column list with a condition and its values. Unlike
        /// GetListObjectLimit, it takes no take or skip.
        /// </summary>
        sysdiagrams GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, sysdiagrams _sysdiagrams);
        void InsertAllSubmit(string schema, List<sysdiagrams> _sysdiagramss);
        int Update(string schema, sysdiagrams _sysdiagrams);
        void UpdateAllSubmit(string schema, List<sysdiagrams> _sysdiagramss);
        int Update(string schema, sysdiagrams _sysdiagrams, string condition);
        int DeleteOnSubmit(string schema, int diagram_id);
        int DeleteOnSubmit(string schema, sysdiagrams _sysdiagrams);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<sysdiagrams> _sysdiagramss);
    }
}
