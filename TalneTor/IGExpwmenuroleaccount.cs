/*
 * Declares data access for GExpWMenuRoleAccount rows, whose key is the pair FK_Role and
 * FK_Account. All members are scoped by a leading schema string. The key lookup and the key delete
 * take the two strings in that order, and the remaining overloads filter with a condition and
 * params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGExpwmenuroleaccount
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GExpWMenuRoleAccount> GetListObject(string schema);
        List<GExpWMenuRoleAccount> GetListObject(string schema, string condition, params Object[] parameters);
        List<GExpWMenuRoleAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GExpWMenuRoleAccount GetObject(string schema, string FK_Role, string FK_Account);
        /// <summary>
        /// GetObject(schema, "r", "a") binds to the FK_Role/FK_Account overload, because
        /// string-to-string is a better conversion than string-to-object. Passing a single string
        /// value to this condition overload therefore needs a cast to object.
        /// </summary>
        GExpWMenuRoleAccount GetObject(string schema,string condition, params Object[] parameters);
        GExpWMenuRoleAccount GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GExpWMenuRoleAccount _GExpWMenuRoleAccount);
        void InsertAllSubmit(string schema, List<GExpWMenuRoleAccount> _GExpWMenuRoleAccounts);

        int Update(string schema, GExpWMenuRoleAccount _GExpWMenuRoleAccount);
        void UpdateAllSubmit(string schema, List<GExpWMenuRoleAccount> _GExpWMenuRoleAccounts);

        int Update(string schema, GExpWMenuRoleAccount _GExpWMenuRoleAccount, string condition);
    

        int DeleteOnSubmit(string schema, string FK_Role, string FK_Account);
        int DeleteOnSubmit(string schema, GExpWMenuRoleAccount _GExpWMenuRoleAccount);

        /// <summary>
        /// As with GetObject, three string arguments select the two-key delete rather than this
        /// overload.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GExpWMenuRoleAccount> _GExpWMenuRoleAccounts);
    
    }
}
