/*
 * Declares the IGLorderhistory operations over GLOrderHistory records, each taking a schema string
 * first; single-record lookup and delete take a System.Guid Id.
 */
using ElleDor;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IGLorderhistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderHistory> GetListObject(string schema);
        List<GLOrderHistory> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLOrderHistory GetObject(string schema, System.Guid Id);
        GLOrderHistory GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetListObjectLimit, this single-record form takes columns and condition but no
        /// take or skip values.
        /// </summary>
        GLOrderHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderHistory _GLOrderHistory);
        void InsertAllSubmit(string schema, List<GLOrderHistory> _GLOrderHistorys);
        int Update(string schema, GLOrderHistory _GLOrderHistory);
        void UpdateAllSubmit(string schema, List<GLOrderHistory> _GLOrderHistorys);
        /// <summary>
        /// This overload takes a condition string but no params array, unlike the condition-based
        /// read and delete methods.
        /// </summary>
        int Update(string schema, GLOrderHistory _GLOrderHistory, string condition);
        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, GLOrderHistory _GLOrderHistory);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a List and returns void, so per-record outcomes are not reported to the caller.
        /// </summary>
        void DeleteAllSubmit(string schema, List<GLOrderHistory> _GLOrderHistorys);
    }
}
