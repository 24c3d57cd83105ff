/*
 * Declares the operations for VHVihcleGroup records, each taking a schema string first. It offers
 * reads into a DataTable, a list or one object, and single or list writes, with one-record access
 * by int GroupId or by condition.
 */
using MongoDB.Driver;
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvihclegroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVihcleGroup> GetListObject(string schema);
        List<VHVihcleGroup> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The parameter values follow take and skip, so a call reads GetListObjectLimit(s, cols,
        /// cond, 50, 0, p1) for take 50 and skip 0.
        /// </summary>
        List<VHVihcleGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        VHVihcleGroup GetObject(string schema, int GroupId);
        VHVihcleGroup GetObject(string schema, string condition, params object[] parameters);
        VHVihcleGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHVihcleGroup _VHVihcleGroup);
        void InsertAllSubmit(string schema, List<VHVihcleGroup> _VHVihcleGroups);
        int Update(string schema, VHVihcleGroup _VHVihcleGroup);
        void UpdateAllSubmit(string schema, List<VHVihcleGroup> _VHVihcleGroups);
        int Update(string schema, VHVihcleGroup _VHVihcleGroup, string condition);
        int DeleteOnSubmit(string schema, int GroupId);
        /// <summary>
        /// Deletes by a whole VHVihcleGroup rather than by its key and, like the key form, returns
        /// an int.
        /// </summary>
        int DeleteOnSubmit(string schema, VHVihcleGroup _VHVihcleGroup);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVihcleGroup> _VHVihcleGroups);


    }
}
