/*
 * Sets out the calls for IVOrderRequestStatus objects, which are keyed by an int RequestStatusId.
 * Reads come back as a DataTable, a list or a single status, and writes take one status or a list.
 * Every member receives the schema string first, and the condition overloads end in params values.
 */
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVorderrequeststatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVOrderRequestStatus> GetListObject(string schema);
        List<IVOrderRequestStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<IVOrderRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int argument binds here, while a string argument goes to the condition overload. A
        /// long or other wider number will not convert implicitly, so that call fails to compile.
        /// </summary>
        IVOrderRequestStatus GetObject(string schema, int RequestStatusId);
        IVOrderRequestStatus GetObject(string schema, string condition, params object[] parameters);
        IVOrderRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVOrderRequestStatus _IVOrderRequestStatus);
        /// <summary>
        /// Returns void, so the caller learns nothing about the batch, unlike the bool from
        /// InsertOnSubmit.
        /// </summary>
        void InsertAllSubmit(string schema, List<IVOrderRequestStatus> _IVOrderRequestStatuss);
        int Update(string schema, IVOrderRequestStatus _IVOrderRequestStatus);
        void UpdateAllSubmit(string schema, List<IVOrderRequestStatus> _IVOrderRequestStatuss);
        int Update(string schema, IVOrderRequestStatus _IVOrderRequestStatus, string condition);
        int DeleteOnSubmit(string schema, int RequestStatusId);
        int DeleteOnSubmit(string schema, IVOrderRequestStatus _IVOrderRequestStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVOrderRequestStatus> _IVOrderRequestStatuss);
    }
}
