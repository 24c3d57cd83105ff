/*
 * Declares data access for GExpWMenuAccountMenu rows, which are keyed by the pair FK_Menu and
 * FK_Account rather than by a single id. Every member takes the schema first. The by-key lookup
 * and delete take both key strings in that order, while the other overloads filter by a condition
 * string with params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGExpwmenuaccountmenu
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GExpWMenuAccountMenu> GetListObject(string schema);
        List<GExpWMenuAccountMenu> GetListObject(string schema, string condition, params Object[] parameters);
        List<GExpWMenuAccountMenu> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GExpWMenuAccountMenu GetObject(string schema, string FK_Menu, string FK_Account);
        /// <summary>
        /// GetObject(schema, "m", "a") fits both this overload in expanded form and the key
        /// overload. C# picks the key overload because a string-to-string conversion beats
        /// string-to-object. To pass one string value to a condition here, cast it to object.
        /// </summary>
        GExpWMenuAccountMenu GetObject(string schema,string condition, params Object[] parameters);
        GExpWMenuAccountMenu GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GExpWMenuAccountMenu _GExpWMenuAccountMenu);
        void InsertAllSubmit(string schema, List<GExpWMenuAccountMenu> _GExpWMenuAccountMenus);

        int Update(string schema, GExpWMenuAccountMenu _GExpWMenuAccountMenu);
        void UpdateAllSubmit(string schema, List<GExpWMenuAccountMenu> _GExpWMenuAccountMenus);

        int Update(string schema, GExpWMenuAccountMenu _GExpWMenuAccountMenu, string condition);
    

        int DeleteOnSubmit(string schema, string FK_Menu, string FK_Account);
        int DeleteOnSubmit(string schema, GExpWMenuAccountMenu _GExpWMenuAccountMenu);

        /// <summary>
        /// A call with exactly three string arguments resolves to the FK_Menu/FK_Account delete,
        /// not to this one.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GExpWMenuAccountMenu> _GExpWMenuAccountMenus);
    
    }
}
