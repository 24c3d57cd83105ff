/*
 * Declares the calls a store for GLOrderFileUploadPending rows must offer, each taking the schema
 * name first. Reads return an untyped DataTable, one GLOrderFileUploadPending, or a list of them.
 * Single-row writes report a bool or an int, but the batch calls return nothing, so a caller that
 * needs a per-row result must use the single-row overloads.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLorderfileuploadpending
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderFileUploadPending> GetListObject(string schema);
        List<GLOrderFileUploadPending> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip are adjacent ints, so swapping them still compiles, and any values written
        /// after skip land in the params array.
        /// </summary>
        List<GLOrderFileUploadPending> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLOrderFileUploadPending GetObject(string schema, Guid PendingId);
        GLOrderFileUploadPending GetObject(string schema, string condition, params object[] parameters);
        GLOrderFileUploadPending GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderFileUploadPending _GLOrderFileUploadPending);
        void InsertAllSubmit(string schema, List<GLOrderFileUploadPending> _GLOrderFileUploadPendings);
        int Update(string schema, GLOrderFileUploadPending _GLOrderFileUploadPending);
        void UpdateAllSubmit(string schema, List<GLOrderFileUploadPending> _GLOrderFileUploadPendings);
        int Update(string schema, GLOrderFileUploadPending _GLOrderFileUploadPending, string condition);
        int DeleteOnSubmit(string schema, Guid PendingId);
        int DeleteOnSubmit(string schema, GLOrderFileUploadPending _GLOrderFileUploadPending);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderFileUploadPending> _GLOrderFileUploadPendings);

    }

}
