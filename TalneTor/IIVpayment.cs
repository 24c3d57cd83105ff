/*
 * Lists the calls for IVPayment objects, keyed by a Guid named PaymentId. Reads give a DataTable,
 * a list or a single payment, and writes take one payment or a list. The schema string comes first
 * in every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVpayment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVPayment> GetListObject(string schema);
        List<IVPayment> GetListObject(string schema, string condition, params object[] parameters);
        List<IVPayment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVPayment GetObject(string schema, Guid PaymentId);
        IVPayment GetObject(string schema, string condition, params object[] parameters);
        IVPayment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Only this single insert returns a result, a bool. InsertAllSubmit returns void, so a
        /// batch insert gives the caller nothing to check.
        /// </summary>
        bool InsertOnSubmit(string schema, IVPayment _IVPayment);
        void InsertAllSubmit(string schema, List<IVPayment> _IVPayments);
        int Update(string schema, IVPayment _IVPayment);
        void UpdateAllSubmit(string schema, List<IVPayment> _IVPayments);
        int Update(string schema, IVPayment _IVPayment, string condition);
        int DeleteOnSubmit(string schema, Guid PaymentId);
        int DeleteOnSubmit(string schema, IVPayment _IVPayment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVPayment> _IVPayments);
    }
}
