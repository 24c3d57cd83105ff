/*
 * Specifies how ElleDor.IVBTPReceiptDetail rows are read and written within a schema named on each
 * call. Reads return a DataTable, a List or one object, selected by Guid key, by a condition
 * string with positional parameter values, or by a column list. Writes cover single and list
 * inserts, updates and deletes. Single writes return bool or int, and list writes return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVbtpreceiptdetail
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVBTPReceiptDetail> GetListObject(string schema);

        List<ElleDor.IVBTPReceiptDetail> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// The only read here that takes take and skip counts. GetObjectLimit below takes columns
        /// and a condition but no counts.
        /// </summary>
        List<ElleDor.IVBTPReceiptDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        ElleDor.IVBTPReceiptDetail GetObject(string schema, Guid DetailId);

        ElleDor.IVBTPReceiptDetail GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVBTPReceiptDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVBTPReceiptDetail _IVBTPReceiptDetail);

        void InsertAllSubmit(string schema, List<ElleDor.IVBTPReceiptDetail> _IVBTPReceiptDetails);

        int Update(string schema, ElleDor.IVBTPReceiptDetail _IVBTPReceiptDetail);

        void UpdateAllSubmit(string schema, List<ElleDor.IVBTPReceiptDetail> _IVBTPReceiptDetails);

        /// <summary>
        /// Unlike the other condition-taking members, this update has no params array, so any
        /// values have to be written into the condition string itself.
        /// </summary>
        int Update(string schema, ElleDor.IVBTPReceiptDetail _IVBTPReceiptDetail, string condition);

        int DeleteOnSubmit(string schema, Guid DetailId);

        int DeleteOnSubmit(string schema, ElleDor.IVBTPReceiptDetail _IVBTPReceiptDetail);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVBTPReceiptDetail> _IVBTPReceiptDetails);
    }
}
