/*
 * Declares the calls for IVOrderStatus objects, keyed by an int StatusId. Reads return a
 * DataTable, a list or a single status, and writes take one status or a list. The schema string is
 * the first argument throughout, and the filtered reads and deletes pair a condition with params
 * values.
 */
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;

namespace TalneTor
{
    public interface IIVorderstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVOrderStatus> GetListObject(string schema);
        List<IVOrderStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<IVOrderStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVOrderStatus GetObject(string schema, int StatusId);
        IVOrderStatus GetObject(string schema, string condition, params object[] parameters);
        IVOrderStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVOrderStatus _IVOrderStatus);
        void InsertAllSubmit(string schema, List<IVOrderStatus> _IVOrderStatuss);
        int Update(string schema, IVOrderStatus _IVOrderStatus);
        void UpdateAllSubmit(string schema, List<IVOrderStatus> _IVOrderStatuss);
        /// <summary>
        /// The condition here has no params array. Any value it relies on must be written into the
        /// string itself, unlike the read and delete overloads.
        /// </summary>
        int Update(string schema, IVOrderStatus _IVOrderStatus, string condition);
        int DeleteOnSubmit(string schema, int StatusId);
        int DeleteOnSubmit(string schema, IVOrderStatus _IVOrderStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVOrderStatus> _IVOrderStatuss);
    }
}
