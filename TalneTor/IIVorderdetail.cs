/*
 * States the call set for IVOrderDetail objects, keyed by a Guid named OrderDetailId. It covers
 * reads as a DataTable, a list or a single object, plus single and batch writes, each taking the
 * schema string first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVorderdetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVOrderDetail> GetListObject(string schema);
        List<IVOrderDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<IVOrderDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVOrderDetail GetObject(string schema, Guid OrderDetailId);
        IVOrderDetail GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a columns string like GetListObjectLimit but has no take or skip, and it returns a
        /// single IVOrderDetail.
        /// </summary>
        IVOrderDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVOrderDetail _IVOrderDetail);
        void InsertAllSubmit(string schema, List<IVOrderDetail> _IVOrderDetails);
        int Update(string schema, IVOrderDetail _IVOrderDetail);
        void UpdateAllSubmit(string schema, List<IVOrderDetail> _IVOrderDetails);
        int Update(string schema, IVOrderDetail _IVOrderDetail, string condition);
        int DeleteOnSubmit(string schema, Guid OrderDetailId);
        int DeleteOnSubmit(string schema, IVOrderDetail _IVOrderDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// UpdateAllSubmit and DeleteAllSubmit return void. A batch therefore gives no count back,
        /// unlike the int returned by the single Update and DeleteOnSubmit.
        /// </summary>
        void DeleteAllSubmit(string schema, List<IVOrderDetail> _IVOrderDetails);
    }
}
