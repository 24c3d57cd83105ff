/*
 * Describes the calls for IVOrderRequestDetail objects, keyed by a Guid named DetailId. Reads
 * return a DataTable, a list or a single object, and inserts, updates and deletes take one detail
 * or a list. The schema string leads every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVorderrequestdetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVOrderRequestDetail> GetListObject(string schema);
        List<IVOrderRequestDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<IVOrderRequestDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A Guid binds to this overload. A string second argument binds to the condition overload,
        /// with an empty params array if no values are given.
        /// </summary>
        IVOrderRequestDetail GetObject(string schema, Guid DetailId);
        IVOrderRequestDetail GetObject(string schema, string condition, params object[] parameters);
        IVOrderRequestDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVOrderRequestDetail _IVOrderRequestDetail);
        void InsertAllSubmit(string schema, List<IVOrderRequestDetail> _IVOrderRequestDetails);
        int Update(string schema, IVOrderRequestDetail _IVOrderRequestDetail);
        void UpdateAllSubmit(string schema, List<IVOrderRequestDetail> _IVOrderRequestDetails);
        int Update(string schema, IVOrderRequestDetail _IVOrderRequestDetail, string condition);
        /// <summary>
        /// DeleteOnSubmit mirrors GetObject: it selects by a DetailId, a whole detail, or a
        /// condition with values, and each form returns an int.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid DetailId);
        int DeleteOnSubmit(string schema, IVOrderRequestDetail _IVOrderRequestDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVOrderRequestDetail> _IVOrderRequestDetails);
    }
}
