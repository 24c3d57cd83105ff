/*
 * Declares the data-access contract for GExpWMenuRole records, keyed by a string Id. Each member
 * receives a schema string first. Insert returns bool, single updates and deletes return int, and
 * the List-based batch members return void.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGExpwmenurole
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GExpWMenuRole> GetListObject(string schema);
        List<GExpWMenuRole> GetListObject(string schema, string condition, params Object[] parameters);
        List<GExpWMenuRole> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GExpWMenuRole GetObject(string schema, string Id);
        /// <summary>
        /// With a string key, a two-argument call GetObject(schema, "x") resolves to the Id
        /// overload. This overload needs at least one value after condition, or an explicit object
        /// array.
        /// </summary>
        GExpWMenuRole GetObject(string schema,string condition, params Object[] parameters);
        GExpWMenuRole GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GExpWMenuRole _GExpWMenuRole);
        void InsertAllSubmit(string schema, List<GExpWMenuRole> _GExpWMenuRoles);

        int Update(string schema, GExpWMenuRole _GExpWMenuRole);
        void UpdateAllSubmit(string schema, List<GExpWMenuRole> _GExpWMenuRoles);

        /// <summary>
        /// This overload takes a condition but no params values, unlike the condition overloads of
        /// the read and delete members.
        /// </summary>
        int Update(string schema, GExpWMenuRole _GExpWMenuRole, string condition);
    

        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, GExpWMenuRole _GExpWMenuRole);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GExpWMenuRole> _GExpWMenuRoles);
    
    }
}
