/*
 * Declares schema-scoped operations on ElleDor.IVDGIssue records, identified by a Guid IssueId.
 * Reads come back as a DataTable, a List or a single object. A filtered read passes a condition
 * string with positional values in the params array. Writes work on one record or a List, and
 * deletes can also target a key or a condition.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVdgissue
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVDGIssue> GetListObject(string schema);

        List<ElleDor.IVDGIssue> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Combines a column selection and a condition with take and skip counts ahead of the
        /// params values.
        /// </summary>
        List<ElleDor.IVDGIssue> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        ElleDor.IVDGIssue GetObject(string schema, Guid IssueId);

        ElleDor.IVDGIssue GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVDGIssue GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVDGIssue _IVDGIssue);

        void InsertAllSubmit(string schema, List<ElleDor.IVDGIssue> _IVDGIssues);

        int Update(string schema, ElleDor.IVDGIssue _IVDGIssue);

        void UpdateAllSubmit(string schema, List<ElleDor.IVDGIssue> _IVDGIssues);

        /// <summary>
        /// Takes a bare condition string with no parameter values, unlike its neighbours.
        /// </summary>
        int Update(string schema, ElleDor.IVDGIssue _IVDGIssue, string condition);

        int DeleteOnSubmit(string schema, Guid IssueId);

        int DeleteOnSubmit(string schema, ElleDor.IVDGIssue _IVDGIssue);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVDGIssue> _IVDGIssues);
    }
}
