/*
 * Names the calls for IVOrderRequest objects, keyed by a Guid named OrderRequestId. Reads come
 * back as a DataTable, a list or a single object, and writes take one request or a list. Every
 * call starts with the schema string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVorderrequest
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVOrderRequest> GetListObject(string schema);
        /// <summary>
        /// When no values follow condition, parameters arrives as an empty array. When a single
        /// null is passed in that position, parameters itself is null.
        /// </summary>
        List<IVOrderRequest> GetListObject(string schema, string condition, params object[] parameters);
        List<IVOrderRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVOrderRequest GetObject(string schema, Guid OrderRequestId);
        IVOrderRequest GetObject(string schema, string condition, params object[] parameters);
        IVOrderRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVOrderRequest _IVOrderRequest);
        void InsertAllSubmit(string schema, List<IVOrderRequest> _IVOrderRequests);
        int Update(string schema, IVOrderRequest _IVOrderRequest);
        void UpdateAllSubmit(string schema, List<IVOrderRequest> _IVOrderRequests);
        /// <summary>
        /// This overload has no params array, so the condition cannot carry separate values the way
        /// the read and delete overloads do.
        /// </summary>
        int Update(string schema, IVOrderRequest _IVOrderRequest, string condition);
        int DeleteOnSubmit(string schema, Guid OrderRequestId);
        int DeleteOnSubmit(string schema, IVOrderRequest _IVOrderRequest);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVOrderRequest> _IVOrderRequests);
    }
}
