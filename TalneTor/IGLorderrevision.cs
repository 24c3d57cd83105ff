/*
 * Declares the calls a store for GLOrderRevision rows must offer, each taking a schema name first.
 * The key overloads for GetObject and DeleteOnSubmit take a Guid.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLorderrevision
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// GetDataTable(schema, condition) with no further arguments binds here with an empty
        /// params array, not to the one-argument overload.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderRevision> GetListObject(string schema);
        List<GLOrderRevision> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderRevision> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLOrderRevision GetObject(string schema, Guid Id);
        GLOrderRevision GetObject(string schema, string condition, params object[] parameters);
        GLOrderRevision GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderRevision _GLOrderRevision);
        void InsertAllSubmit(string schema, List<GLOrderRevision> _GLOrderRevisions);
        /// <summary>
        /// Update returns an int, while UpdateAllSubmit returns nothing for the whole list.
        /// </summary>
        int Update(string schema, GLOrderRevision _GLOrderRevision);
        void UpdateAllSubmit(string schema, List<GLOrderRevision> _GLOrderRevisions);
        int Update(string schema, GLOrderRevision _GLOrderRevision, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, GLOrderRevision _GLOrderRevision);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderRevision> _GLOrderRevisions);

    }

}
