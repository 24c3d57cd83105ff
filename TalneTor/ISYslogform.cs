/*
 * Declares the schema-qualified data-access contract for SysLogForm records, addressed by a Guid
 * Id. It offers DataTable and typed reads plus insert, update and delete in single and list forms.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ISYslogform
    {
        /// <summary>
        /// The schema-only overloads take no condition, in contrast to the ones that follow, which
        /// add a condition and its trailing values.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<SysLogForm> GetListObject(string schema);
        List<SysLogForm> GetListObject(string schema, string condition, params object[] parameters);
        List<SysLogForm> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        SysLogForm GetObject(string schema, Guid Id);
        SysLogForm GetObject(string schema, string condition, params object[] parameters);
        SysLogForm GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysLogForm _SysLogForm);
        void InsertAllSubmit(string schema, List<SysLogForm> _SysLogForms);
        int Update(string schema, SysLogForm _SysLogForm);
        void UpdateAllSubmit(string schema, List<SysLogForm> _SysLogForms);
        int Update(string schema, SysLogForm _SysLogForm, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, SysLogForm _SysLogForm);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The list is the only input besides the schema, and no count comes back.
        /// </summary>
        void DeleteAllSubmit(string schema, List<SysLogForm> _SysLogForms);
    }
}
