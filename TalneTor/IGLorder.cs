/*
 * Declares the IGLorder operations over GLOrder records, each taking a schema string first; single
 * records are addressed by a System.Guid Id.
 */
using ElleDor;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// The interface declares no properties, so the schema must be passed on every call, the batch
    /// methods included.
    /// </summary>
    public interface IGLorder
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrder> GetListObject(string schema);
        List<GLOrder> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLOrder GetObject(string schema, System.Guid Id);
        GLOrder GetObject(string schema, string condition, params object[] parameters);
        GLOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit reports a bool, Update and DeleteOnSubmit an int, and the AllSubmit batch
        /// methods return void, so batch callers get no per-item result.
        /// </summary>
        bool InsertOnSubmit(string schema, GLOrder _GLOrder);
        void InsertAllSubmit(string schema, List<GLOrder> _GLOrders);
        int Update(string schema, GLOrder _GLOrder);
        void UpdateAllSubmit(string schema, List<GLOrder> _GLOrders);
        int Update(string schema, GLOrder _GLOrder, string condition);
        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, GLOrder _GLOrder);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrder> _GLOrders);
    }
}
