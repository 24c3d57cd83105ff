/*
 * Declares the data-access members for GExpWMenu records. A schema string always comes first, and
 * the key is a single string Id. Query overloads either take no filter or take a condition plus
 * params values, and the Limit variants add a columns selection.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGExpwmenu
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GExpWMenu> GetListObject(string schema);
        List<GExpWMenu> GetListObject(string schema, string condition, params Object[] parameters);
        List<GExpWMenu> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GExpWMenu GetObject(string schema, string Id);
        /// <summary>
        /// Because Id is a string, GetObject(schema, "x") binds to the key overload above in its
        /// normal form, not to this one. To reach this overload with no values, pass an explicit
        /// empty object array.
        /// </summary>
        GExpWMenu GetObject(string schema,string condition, params Object[] parameters);
        GExpWMenu GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GExpWMenu _GExpWMenu);
        void InsertAllSubmit(string schema, List<GExpWMenu> _GExpWMenus);

        int Update(string schema, GExpWMenu _GExpWMenu);
        void UpdateAllSubmit(string schema, List<GExpWMenu> _GExpWMenus);

        int Update(string schema, GExpWMenu _GExpWMenu, string condition);
    

        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, GExpWMenu _GExpWMenu);

        /// <summary>
        /// The same overload rule applies as for GetObject: DeleteOnSubmit(schema, "x") binds to
        /// the string Id overload, not to this condition overload.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GExpWMenu> _GExpWMenus);
    
    }
}
