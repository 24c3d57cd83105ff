/*
 * Declares the calls a store for GLOrderProcessStatus lookup rows must offer, with the schema name
 * passed first. The key overloads use decimal, the type of ProcessStatusId on
 * GLOrderProcessStatus.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLorderprocessstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderProcessStatus> GetListObject(string schema);
        List<GLOrderProcessStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderProcessStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int argument converts implicitly to decimal, so GetObject(schema, 3) binds here,
        /// while a string second argument binds to the condition overload.
        /// </summary>
        GLOrderProcessStatus GetObject(string schema, decimal ProcessStatusId);
        GLOrderProcessStatus GetObject(string schema, string condition, params object[] parameters);
        GLOrderProcessStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderProcessStatus _GLOrderProcessStatus);
        /// <summary>
        /// The batch insert, update and delete calls return void, unlike their single-row
        /// counterparts.
        /// </summary>
        void InsertAllSubmit(string schema, List<GLOrderProcessStatus> _GLOrderProcessStatuss);
        int Update(string schema, GLOrderProcessStatus _GLOrderProcessStatus);
        void UpdateAllSubmit(string schema, List<GLOrderProcessStatus> _GLOrderProcessStatuss);
        int Update(string schema, GLOrderProcessStatus _GLOrderProcessStatus, string condition);
        int DeleteOnSubmit(string schema, decimal ProcessStatusId);
        int DeleteOnSubmit(string schema, GLOrderProcessStatus _GLOrderProcessStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderProcessStatus> _GLOrderProcessStatuss);

    }

}
