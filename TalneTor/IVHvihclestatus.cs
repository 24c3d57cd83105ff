/*
 * Declares the contract for a VHVihcleStatus store under a schema string. It offers DataTable,
 * list and single-object reads, plus inserts, updates and deletes for one record or a list, keyed
 * by an int VihcleStatusId or by a condition string.
 */
using MongoDB.Driver;
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvihclestatus
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A call with only a schema and a condition passes an empty parameter array, so
        /// GetDataTable(s, cond) lands here and not on the schema-only overload.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVihcleStatus> GetListObject(string schema);
        List<VHVihcleStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<VHVihcleStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        VHVihcleStatus GetObject(string schema, int VihcleStatusId);
        VHVihcleStatus GetObject(string schema, string condition, params object[] parameters);
        VHVihcleStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
         bool InsertOnSubmit(string schema, VHVihcleStatus _VHVihcleStatus);
        /// <summary>
        /// Returns void, unlike the bool from InsertOnSubmit, so a list insert reports no outcome
        /// to the caller.
        /// </summary>
        void InsertAllSubmit(string schema, List<VHVihcleStatus> _VHVihcleStatuss);
         int Update(string schema, VHVihcleStatus _VHVihcleStatus);
        void UpdateAllSubmit(string schema, List<VHVihcleStatus> _VHVihcleStatuss);
        int Update(string schema, VHVihcleStatus _VHVihcleStatus, string condition);
         int DeleteOnSubmit(string schema, int VihcleStatusId);
        int DeleteOnSubmit(string schema, VHVihcleStatus _VHVihcleStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVihcleStatus> _VHVihcleStatuss);


    }
}
