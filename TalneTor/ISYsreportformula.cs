/*
 * Declares the data-access contract for SysReportFormula records, keyed by a string Id. Each
 * member takes the schema string first. Reads return a DataTable, a list or one object, and writes
 * take one object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISYsreportformula
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<SysReportFormula> GetListObject(string schema);
        List<SysReportFormula> GetListObject(string schema, string condition, params object[] parameters);
        List<SysReportFormula> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A bare string second argument binds to this Id lookup rather than to the condition
        /// overload. A condition with no values reaches that overload only through an explicit
        /// empty array.
        /// </summary>
        SysReportFormula GetObject(string schema, string Id);
        SysReportFormula GetObject(string schema, string condition, params object[] parameters);
        SysReportFormula GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysReportFormula _SysReportFormula);
        void InsertAllSubmit(string schema, List<SysReportFormula> _SysReportFormulas);
        int Update(string schema, SysReportFormula _SysReportFormula);
        void UpdateAllSubmit(string schema, List<SysReportFormula> _SysReportFormulas);
        int Update(string schema, SysReportFormula _SysReportFormula, string condition);
        /// <summary>
        /// Deletes follow the same binding: DeleteOnSubmit(schema, x) goes to the Id overload.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, SysReportFormula _SysReportFormula);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<SysReportFormula> _SysReportFormulas);
    }
}
