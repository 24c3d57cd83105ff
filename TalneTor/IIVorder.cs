/*
 * Declares the calls for IVOrder objects, keyed by a Guid named OrderId. They read as a DataTable,
 * a list or a single object, and they insert, update or delete one order or a list. The schema
 * string comes first in every call, and condition overloads end in a params array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVorder
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVOrder> GetListObject(string schema);
        List<IVOrder> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns is one string rather than an array. take then skip come before the params
        /// values, and since both are int, a swapped pair still compiles.
        /// </summary>
        List<IVOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVOrder GetObject(string schema, Guid OrderId);
        IVOrder GetObject(string schema, string condition, params object[] parameters);
        IVOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVOrder _IVOrder);
        void InsertAllSubmit(string schema, List<IVOrder> _IVOrders);
        int Update(string schema, IVOrder _IVOrder);
        void UpdateAllSubmit(string schema, List<IVOrder> _IVOrders);
        int Update(string schema, IVOrder _IVOrder, string condition);
        int DeleteOnSubmit(string schema, Guid OrderId);
        int DeleteOnSubmit(string schema, IVOrder _IVOrder);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVOrder> _IVOrders);
    }
}
