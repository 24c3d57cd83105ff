/*
 * Provides the contract for loading and saving IVTPReceiptDetail rows, with the schema given on
 * each call and the Guid DetailId as the key of one row. Reads come as a DataTable, a list, a
 * paged list or one object. Writes take one row or a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVtpreceiptdetail
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVTPReceiptDetail> GetListObject(string schema);
        List<IVTPReceiptDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Besides the filter and its values, this read takes a column list and the take and skip
        /// integers, placed before the params array.
        /// </summary>
        List<IVTPReceiptDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVTPReceiptDetail GetObject(string schema,Guid DetailId);
        IVTPReceiptDetail GetObject(string schema, string condition, params object[] parameters);
        IVTPReceiptDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVTPReceiptDetail _IVTPReceiptDetail);
        /// <summary>
        /// Returns void, so no per-row int comes back as it does from single-row Update.
        /// </summary>
        void InsertAllSubmit(string schema, List<IVTPReceiptDetail> _IVTPReceiptDetails);
        int Update(string schema, IVTPReceiptDetail _IVTPReceiptDetail);
        void UpdateAllSubmit(string schema, List<IVTPReceiptDetail> _IVTPReceiptDetails);
        int Update(string schema, IVTPReceiptDetail _IVTPReceiptDetail, string condition);
        int DeleteOnSubmit(string schema, Guid DetailId);
        int DeleteOnSubmit(string schema, IVTPReceiptDetail _IVTPReceiptDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVTPReceiptDetail> _IVTPReceiptDetails);
    }
}
