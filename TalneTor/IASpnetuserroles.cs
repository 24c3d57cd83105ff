/*
 * Declares the data-access contract for ElleDor.AspNetUserRoles rows under a per-call schema. Each
 * row is addressed by the UserId and RoleId pair, and the same pair deletes it. All other lookups
 * go through a condition string with optional values.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IASpnetuserroles
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUserRoles> GetListObject(string schema);
        List<ElleDor.AspNetUserRoles> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUserRoles> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.AspNetUserRoles GetObject(string schema, string UserId, string RoleId);
        ElleDor.AspNetUserRoles GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AspNetUserRoles GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AspNetUserRoles _AspNetUserRoles);
        void InsertAllSubmit(string schema, List<ElleDor.AspNetUserRoles> _AspNetUserRoless);
        int Update(string schema, ElleDor.AspNetUserRoles _AspNetUserRoles);
        void UpdateAllSubmit(string schema, List<ElleDor.AspNetUserRoles> _AspNetUserRoless);
        int Update(string schema, ElleDor.AspNetUserRoles _AspNetUserRoles, string condition);
        /// <summary>
        /// DeleteOnSubmit(schema, condition, someString) binds to this key-pair overload, not to
        /// the condition overload, because an exact string match beats the params expansion. Wrap a
        /// lone string value in an object array.
        /// </summary>
        int DeleteOnSubmit(string schema, string UserId, string RoleId);
        int DeleteOnSubmit(string schema, ElleDor.AspNetUserRoles _AspNetUserRoles);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AspNetUserRoles> _AspNetUserRoless);
    }
}
