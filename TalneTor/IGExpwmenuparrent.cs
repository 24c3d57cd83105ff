/*
 * Declares the data-access contract for GExpWMenuParrent records, keyed by a string Id and scoped
 * by a leading schema string. Lookups and deletes by key, by object or by condition are declared,
 * along with batch insert, update and delete over Lists.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGExpwmenuparrent
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GExpWMenuParrent> GetListObject(string schema);
        List<GExpWMenuParrent> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// take precedes skip. Both are ints, so the compiler will not catch a swap.
        /// </summary>
        List<GExpWMenuParrent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GExpWMenuParrent GetObject(string schema, string Id);
        GExpWMenuParrent GetObject(string schema,string condition, params Object[] parameters);
        GExpWMenuParrent GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GExpWMenuParrent _GExpWMenuParrent);
        void InsertAllSubmit(string schema, List<GExpWMenuParrent> _GExpWMenuParrents);

        int Update(string schema, GExpWMenuParrent _GExpWMenuParrent);
        void UpdateAllSubmit(string schema, List<GExpWMenuParrent> _GExpWMenuParrents);

        int Update(string schema, GExpWMenuParrent _GExpWMenuParrent, string condition);
    

        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, GExpWMenuParrent _GExpWMenuParrent);

        /// <summary>
        /// DeleteOnSubmit(schema, "x") binds to the string Id overload above. This condition
        /// overload is chosen only when values follow, or when an explicit object array is passed.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GExpWMenuParrent> _GExpWMenuParrents);
    
    }
}
