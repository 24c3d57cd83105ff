/*
 * Declares the data-access contract for HRTeam records, keyed by a Guid TeamId. Every member takes
 * a schema string first. Reads return a DataTable, list or object, and writes come singly or as
 * list batches.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRteam
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Passing no values after condition gives an empty params array, and an explicit null
        /// gives a null array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRTeam> GetListObject(string schema);
        List<HRTeam> GetListObject(string schema, string condition, params object[] parameters);
        List<HRTeam> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRTeam GetObject(string schema, Guid TeamId);
        HRTeam GetObject(string schema, string condition, params object[] parameters);
        HRTeam GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        /// <summary>
        /// The single insert returns bool, and the batch insert below returns void.
        /// </summary>
        bool InsertOnSubmit(string schema, HRTeam _HRTeam);
        void InsertAllSubmit(string schema, List<HRTeam> _HRTeams);
        
        int Update(string schema, HRTeam _HRTeam);
        void UpdateAllSubmit(string schema, List<HRTeam> _HRTeams);

        int Update(string schema, HRTeam _HRTeam, string condition);

        int DeleteOnSubmit(string schema, Guid TeamId);
        int DeleteOnSubmit(string schema, HRTeam _HRTeam);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRTeam> _HRTeams);
        
    }

}
