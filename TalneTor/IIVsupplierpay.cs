/*
 * Sets out the operations that read and write IVSupplierPay records, each scoped by a schema
 * argument and keyed on the Guid SupplierPayId. Callers choose between unfiltered, filtered and
 * paged reads, and between single-record and list forms of every write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVsupplierpay
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVSupplierPay> GetListObject(string schema);
        List<IVSupplierPay> GetListObject(string schema, string condition, params object[] parameters);
        List<IVSupplierPay> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVSupplierPay GetObject(string schema,Guid SupplierPayId);
        IVSupplierPay GetObject(string schema, string condition, params object[] parameters);
        IVSupplierPay GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Returns a bool, in contrast to the int from Update and DeleteOnSubmit.
        /// </summary>
        bool InsertOnSubmit(string schema, IVSupplierPay _IVSupplierPay);
        void InsertAllSubmit(string schema, List<IVSupplierPay> _IVSupplierPays);
        int Update(string schema, IVSupplierPay _IVSupplierPay);
        void UpdateAllSubmit(string schema, List<IVSupplierPay> _IVSupplierPays);
        int Update(string schema, IVSupplierPay _IVSupplierPay, string condition);
        int DeleteOnSubmit(string schema, Guid SupplierPayId);
        int DeleteOnSubmit(string schema, IVSupplierPay _IVSupplierPay);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes the full list and returns nothing, leaving no per-record result for the caller.
        /// </summary>
        void DeleteAllSubmit(string schema, List<IVSupplierPay> _IVSupplierPays);
    }
}
