/*
 * Describes how IVSupplierPayDetail rows are queried and changed within a schema passed on each
 * call, with the Guid DetailId identifying one row. Filtered members take condition text plus a
 * params array of values. The list forms of insert, update and delete return no result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVsupplierpaydetail
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVSupplierPayDetail> GetListObject(string schema);
        List<IVSupplierPayDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<IVSupplierPayDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A string second argument cannot convert to Guid, so such a call resolves to the
        /// condition overload below even without values.
        /// </summary>
        IVSupplierPayDetail GetObject(string schema,Guid DetailId);
        IVSupplierPayDetail GetObject(string schema, string condition, params object[] parameters);
        IVSupplierPayDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVSupplierPayDetail _IVSupplierPayDetail);
        void InsertAllSubmit(string schema, List<IVSupplierPayDetail> _IVSupplierPayDetails);
        int Update(string schema, IVSupplierPayDetail _IVSupplierPayDetail);
        void UpdateAllSubmit(string schema, List<IVSupplierPayDetail> _IVSupplierPayDetails);
        /// <summary>
        /// The condition overload of Update accepts no parameter values, in contrast to the
        /// filtered GetObject and DeleteOnSubmit.
        /// </summary>
        int Update(string schema, IVSupplierPayDetail _IVSupplierPayDetail, string condition);
        int DeleteOnSubmit(string schema, Guid DetailId);
        int DeleteOnSubmit(string schema, IVSupplierPayDetail _IVSupplierPayDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVSupplierPayDetail> _IVSupplierPayDetails);
    }
}
