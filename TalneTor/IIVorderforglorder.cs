/*
 * Defines schema-scoped data access for ElleDor.IVOrderForGLOrder records identified by a Guid
 * OFGId. Reads come as a DataTable, a List or a single object, optionally filtered by a condition
 * string with positional params values or limited to a column list. List reads can also be bounded
 * by take and skip. Writes pair single-record and List forms for insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVorderforglorder
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVOrderForGLOrder> GetListObject(string schema);

        List<ElleDor.IVOrderForGLOrder> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Column list and condition come first, then take and skip, then the params values.
        /// </summary>
        List<ElleDor.IVOrderForGLOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        ElleDor.IVOrderForGLOrder GetObject(string schema, Guid OFGId);

        ElleDor.IVOrderForGLOrder GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVOrderForGLOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVOrderForGLOrder _IVOrderForGLOrder);

        void InsertAllSubmit(string schema, List<ElleDor.IVOrderForGLOrder> _IVOrderForGLOrders);

        int Update(string schema, ElleDor.IVOrderForGLOrder _IVOrderForGLOrder);

        void UpdateAllSubmit(string schema, List<ElleDor.IVOrderForGLOrder> _IVOrderForGLOrders);

        int Update(string schema, ElleDor.IVOrderForGLOrder _IVOrderForGLOrder, string condition);

        /// <summary>
        /// A Guid argument binds to this key delete. A record or a condition string binds to the
        /// overloads below.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid OFGId);

        int DeleteOnSubmit(string schema, ElleDor.IVOrderForGLOrder _IVOrderForGLOrder);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVOrderForGLOrder> _IVOrderForGLOrders);
    }
}
