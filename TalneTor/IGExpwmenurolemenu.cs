/*
 * Declares the data-access members for GExpWMenuRoleMenu rows, keyed by the pair FK_MenuRole and
 * FK_WMenu. Each member takes the schema first. Rows can be read into a DataTable, a List or a
 * single object, and can be inserted, updated or deleted singly or as a List.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGExpwmenurolemenu
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GExpWMenuRoleMenu> GetListObject(string schema);
        List<GExpWMenuRoleMenu> GetListObject(string schema, string condition, params Object[] parameters);
        List<GExpWMenuRoleMenu> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GExpWMenuRoleMenu GetObject(string schema, string FK_MenuRole, string FK_WMenu);
        /// <summary>
        /// Called with three strings, GetObject resolves to the FK_MenuRole/FK_WMenu key overload.
        /// This overload is reached with a single string value only if that value is cast to
        /// object.
        /// </summary>
        GExpWMenuRoleMenu GetObject(string schema,string condition, params Object[] parameters);
        GExpWMenuRoleMenu GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GExpWMenuRoleMenu _GExpWMenuRoleMenu);
        void InsertAllSubmit(string schema, List<GExpWMenuRoleMenu> _GExpWMenuRoleMenus);

        int Update(string schema, GExpWMenuRoleMenu _GExpWMenuRoleMenu);
        void UpdateAllSubmit(string schema, List<GExpWMenuRoleMenu> _GExpWMenuRoleMenus);

        int Update(string schema, GExpWMenuRoleMenu _GExpWMenuRoleMenu, string condition);
    

        int DeleteOnSubmit(string schema, string FK_MenuRole, string FK_WMenu);
        /// <summary>
        /// The object overload of DeleteOnSubmit, like the two-key one, returns an int, while
        /// DeleteAllSubmit over a List returns void.
        /// </summary>
        int DeleteOnSubmit(string schema, GExpWMenuRoleMenu _GExpWMenuRoleMenu);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GExpWMenuRoleMenu> _GExpWMenuRoleMenus);
    
    }
}
