/*
 * Sets out the operations for loading and saving RCCandidate records in a schema passed per call,
 * with the Guid CandidateId as key. Filtered reads and deletes take a condition string and a
 * params array of values, and the paged read adds take and skip integers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IRCcandidate
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<RCCandidate> GetListObject(string schema);
        List<RCCandidate> GetListObject(string schema, string condition, params object[] parameters);
        List<RCCandidate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        RCCandidate GetObject(string schema,Guid CandidateId);
        RCCandidate GetObject(string schema, string condition, params object[] parameters);
        RCCandidate GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Returns a bool, whereas single-record Update and DeleteOnSubmit return an int.
        /// </summary>
        bool InsertOnSubmit(string schema, RCCandidate _RCCandidate);
        void InsertAllSubmit(string schema, List<RCCandidate> _RCCandidates);
        int Update(string schema, RCCandidate _RCCandidate);
        void UpdateAllSubmit(string schema, List<RCCandidate> _RCCandidates);
        int Update(string schema, RCCandidate _RCCandidate, string condition);
        int DeleteOnSubmit(string schema, Guid CandidateId);
        int DeleteOnSubmit(string schema, RCCandidate _RCCandidate);
        /// <summary>
        /// The params array may be left empty, in which case only the condition text is passed on.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<RCCandidate> _RCCandidates);
    }
}
