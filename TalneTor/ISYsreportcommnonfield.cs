/*
 * Declares the data-access contract for SysReportCommnonField records, keyed by a string
 * FieldName. Every member takes the schema string first. Reads return a DataTable, a list or one
 * object, and writes take one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYsreportcommnonfield
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysReportCommnonField> GetListObject(string schema);
        List<SysReportCommnonField> GetListObject(string schema, string condition, params object[] parameters);
        List<SysReportCommnonField> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, someString) binds to this FieldName lookup, because C# prefers the
        /// form that needs no params expansion. GetObject(schema, cond, value) reaches the
        /// condition overload.
        /// </summary>
        SysReportCommnonField GetObject(string schema, string FieldName);
        SysReportCommnonField GetObject(string schema, string condition, params object[] parameters);
        SysReportCommnonField GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysReportCommnonField _SysReportCommnonField);
        void InsertAllSubmit(string schema, List<SysReportCommnonField> _SysReportCommnonFields);
        int Update(string schema, SysReportCommnonField _SysReportCommnonField);
        void UpdateAllSubmit(string schema, List<SysReportCommnonField> _SysReportCommnonFields);
        int Update(string schema, SysReportCommnonField _SysReportCommnonField, string condition);
        /// <summary>
        /// The same rule applies here: DeleteOnSubmit(schema, x) with one string binds to the
        /// FieldName overload.
        /// </summary>
        int DeleteOnSubmit(string schema, string FieldName);
        int DeleteOnSubmit(string schema, SysReportCommnonField _SysReportCommnonField);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysReportCommnonField> _SysReportCommnonFields);
    }
}
