/*
 * Declares the reads and writes a VHVihcleType store must provide, all under a leading schema
 * string. Single records are found by an int VihcleTypeId or by a condition string and parameter
 * values.
 */
using MongoDB.Driver;
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvihcletype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVihcleType> GetListObject(string schema);
        List<VHVihcleType> GetListObject(string schema, string condition, params object[] parameters);
        List<VHVihcleType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(s, 2) binds to this int overload, and a string in that position can only reach
        /// the condition form.
        /// </summary>
        VHVihcleType GetObject(string schema, int VihcleTypeId);
        VHVihcleType GetObject(string schema, string condition, params object[] parameters);
        VHVihcleType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
         bool InsertOnSubmit(string schema, VHVihcleType _VHVihcleType);
        void InsertAllSubmit(string schema, List<VHVihcleType> _VHVihcleTypes);
         int Update(string schema, VHVihcleType _VHVihcleType);
        void UpdateAllSubmit(string schema, List<VHVihcleType> _VHVihcleTypes);
        int Update(string schema, VHVihcleType _VHVihcleType, string condition);
         int DeleteOnSubmit(string schema, int VihcleTypeId);
        /// <summary>
        /// Deletes by passing the whole VHVihcleType. The int key form and the condition form are
        /// the other routes, and each returns an int.
        /// </summary>
        int DeleteOnSubmit(string schema, VHVihcleType _VHVihcleType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVihcleType> _VHVihcleTypes);


    }
}
