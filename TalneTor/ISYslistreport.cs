/*
 * Declares the data-access contract for SysListReport records, keyed by an int ReportId. Every
 * member takes the schema string first. Reads return a DataTable, a list or one object, and writes
 * take one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYslistreport
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysListReport> GetListObject(string schema);
        List<SysListReport> GetListObject(string schema, string condition, params object[] parameters);
        List<SysListReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The int key keeps this overload apart from the condition form, which any string second
        /// argument reaches.
        /// </summary>
        SysListReport GetObject(string schema, int ReportId);
        SysListReport GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit adds a column list in front of the condition but has no key-based form.
        /// </summary>
        SysListReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysListReport _SysListReport);
        void InsertAllSubmit(string schema, List<SysListReport> _SysListReports);
        int Update(string schema, SysListReport _SysListReport);
        void UpdateAllSubmit(string schema, List<SysListReport> _SysListReports);
        int Update(string schema, SysListReport _SysListReport, string condition);
        int DeleteOnSubmit(string schema, int ReportId);
        int DeleteOnSubmit(string schema, SysListReport _SysListReport);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysListReport> _SysListReports);
    }
}
