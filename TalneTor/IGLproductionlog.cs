/*
 * Declares the IGLproductionlog operations over GLProductionLog records, each taking a schema
 * string first; the key parameter is a System.Guid named LogId.
 */
using ElleDor;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IGLproductionlog
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionLog> GetListObject(string schema);
        List<GLProductionLog> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns, condition, take and skip come before the params array, so all four must be
        /// given by position before any condition values.
        /// </summary>
        List<GLProductionLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLProductionLog GetObject(string schema, System.Guid LogId);
        GLProductionLog GetObject(string schema, string condition, params object[] parameters);
        GLProductionLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit returns bool, whereas Update and DeleteOnSubmit return int.
        /// </summary>
        bool InsertOnSubmit(string schema, GLProductionLog _GLProductionLog);
        void InsertAllSubmit(string schema, List<GLProductionLog> _GLProductionLogs);
        int Update(string schema, GLProductionLog _GLProductionLog);
        void UpdateAllSubmit(string schema, List<GLProductionLog> _GLProductionLogs);
        int Update(string schema, GLProductionLog _GLProductionLog, string condition);
        int DeleteOnSubmit(string schema, System.Guid LogId);
        int DeleteOnSubmit(string schema, GLProductionLog _GLProductionLog);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The batch delete takes whole GLProductionLog objects, not LogId values, and returns
        /// void.
        /// </summary>
        void DeleteAllSubmit(string schema, List<GLProductionLog> _GLProductionLogs);
    }
}
