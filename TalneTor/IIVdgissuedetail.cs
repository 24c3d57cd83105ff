/*
 * Specifies the data-access contract for ElleDor.IVDGIssueDetail rows keyed by a Guid DetailId
 * within a schema chosen per call. Lookups go by key, by condition string plus params values, or
 * by a column list. Bulk reads return a DataTable or a typed List, optionally bounded by take and
 * skip. Inserts, updates and deletes come in single-record and List forms.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVdgissuedetail
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVDGIssueDetail> GetListObject(string schema);

        List<ElleDor.IVDGIssueDetail> GetListObject(string schema, string condition, params object[] parameters);

        List<ElleDor.IVDGIssueDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// A Guid argument resolves here, and a string argument resolves to the condition overload
        /// that follows.
        /// </summary>
        ElleDor.IVDGIssueDetail GetObject(string schema, Guid DetailId);

        ElleDor.IVDGIssueDetail GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVDGIssueDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVDGIssueDetail _IVDGIssueDetail);

        /// <summary>
        /// The List counterpart of InsertOnSubmit. It returns void, whereas the single insert
        /// returns bool.
        /// </summary>
        void InsertAllSubmit(string schema, List<ElleDor.IVDGIssueDetail> _IVDGIssueDetails);

        int Update(string schema, ElleDor.IVDGIssueDetail _IVDGIssueDetail);

        void UpdateAllSubmit(string schema, List<ElleDor.IVDGIssueDetail> _IVDGIssueDetails);

        int Update(string schema, ElleDor.IVDGIssueDetail _IVDGIssueDetail, string condition);

        int DeleteOnSubmit(string schema, Guid DetailId);

        int DeleteOnSubmit(string schema, ElleDor.IVDGIssueDetail _IVDGIssueDetail);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVDGIssueDetail> _IVDGIssueDetails);
    }
}
