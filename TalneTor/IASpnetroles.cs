/*
 * Declares the data-access contract for ElleDor.AspNetRoles rows, with each call naming its
 * schema. Reads return either a DataTable or typed AspNetRoles objects. Single-row writes report
 * bool for insert and int for update and delete, while the list forms return nothing.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IASpnetroles
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetRoles> GetListObject(string schema);
        List<ElleDor.AspNetRoles> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetRoles> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.AspNetRoles GetObject(string schema, string Id);
        ElleDor.AspNetRoles GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AspNetRoles GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AspNetRoles _AspNetRoles);
        void InsertAllSubmit(string schema, List<ElleDor.AspNetRoles> _AspNetRoless);
        int Update(string schema, ElleDor.AspNetRoles _AspNetRoles);
        void UpdateAllSubmit(string schema, List<ElleDor.AspNetRoles> _AspNetRoless);
        int Update(string schema, ElleDor.AspNetRoles _AspNetRoles, string condition);
        /// <summary>
        /// With a string Id, DeleteOnSubmit(schema, text) binds here rather than to the condition
        /// overload. A condition meant for that overload needs an explicit parameter array, even an
        /// empty one.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, ElleDor.AspNetRoles _AspNetRoles);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AspNetRoles> _AspNetRoless);
    }
}
