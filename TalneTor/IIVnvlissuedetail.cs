/*
 * Specifies schema-scoped access to ElleDor.IVNVLIssueDetail rows keyed by a Guid DetailId. Reads
 * can target all rows, rows matching a condition string with positional params values, a column
 * selection bounded by take and skip, or a single row by key or condition. Writes come in
 * single-record forms returning bool or int and List forms returning void.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVnvlissuedetail
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVNVLIssueDetail> GetListObject(string schema);

        List<ElleDor.IVNVLIssueDetail> GetListObject(string schema, string condition, params object[] parameters);

        List<ElleDor.IVNVLIssueDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// A Guid second argument selects this key lookup over the condition overload.
        /// </summary>
        ElleDor.IVNVLIssueDetail GetObject(string schema, Guid DetailId);

        ElleDor.IVNVLIssueDetail GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVNVLIssueDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVNVLIssueDetail _IVNVLIssueDetail);

        void InsertAllSubmit(string schema, List<ElleDor.IVNVLIssueDetail> _IVNVLIssueDetails);

        int Update(string schema, ElleDor.IVNVLIssueDetail _IVNVLIssueDetail);

        void UpdateAllSubmit(string schema, List<ElleDor.IVNVLIssueDetail> _IVNVLIssueDetails);

        int Update(string schema, ElleDor.IVNVLIssueDetail _IVNVLIssueDetail, string condition);

        int DeleteOnSubmit(string schema, Guid DetailId);

        int DeleteOnSubmit(string schema, ElleDor.IVNVLIssueDetail _IVNVLIssueDetail);

        /// <summary>
        /// The condition delete. Its params array may be omitted, in which case C# passes an empty
        /// array.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVNVLIssueDetail> _IVNVLIssueDetails);
    }
}
