/*
 * Defines the schema-scoped contract for ElleDor.IVNVLIssue records keyed by a Guid IssueId.
 * Callers read through DataTable or List members, narrow by a condition with params values, limit
 * columns with take and skip counts, or fetch one object. They write through paired single and
 * List members for insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVnvlissue
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVNVLIssue> GetListObject(string schema);

        List<ElleDor.IVNVLIssue> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Takes columns, condition, take and skip in that order, with any condition values
        /// following as params.
        /// </summary>
        List<ElleDor.IVNVLIssue> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        ElleDor.IVNVLIssue GetObject(string schema, Guid IssueId);

        ElleDor.IVNVLIssue GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVNVLIssue GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVNVLIssue _IVNVLIssue);

        void InsertAllSubmit(string schema, List<ElleDor.IVNVLIssue> _IVNVLIssues);

        int Update(string schema, ElleDor.IVNVLIssue _IVNVLIssue);

        void UpdateAllSubmit(string schema, List<ElleDor.IVNVLIssue> _IVNVLIssues);

        /// <summary>
        /// The condition here is a bare string with no params values.
        /// </summary>
        int Update(string schema, ElleDor.IVNVLIssue _IVNVLIssue, string condition);

        int DeleteOnSubmit(string schema, Guid IssueId);

        int DeleteOnSubmit(string schema, ElleDor.IVNVLIssue _IVNVLIssue);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVNVLIssue> _IVNVLIssues);
    }
}
