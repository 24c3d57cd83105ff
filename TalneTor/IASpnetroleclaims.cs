/*
 * Declares the data-access contract for ElleDor.AspNetRoleClaims rows, with the schema passed on
 * every call. Single rows are addressed by an int Id, so the key overloads of GetObject and
 * DeleteOnSubmit never compete with the string condition overloads. The batch insert, update and
 * delete methods return void, so a caller gets no per-row result through this contract.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IASpnetroleclaims
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetRoleClaims> GetListObject(string schema);
        List<ElleDor.AspNetRoleClaims> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip sit before the params values, so they must be given by position ahead of
        /// any values the condition uses.
        /// </summary>
        List<ElleDor.AspNetRoleClaims> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.AspNetRoleClaims GetObject(string schema, int Id);
        ElleDor.AspNetRoleClaims GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AspNetRoleClaims GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AspNetRoleClaims _AspNetRoleClaims);
        void InsertAllSubmit(string schema, List<ElleDor.AspNetRoleClaims> _AspNetRoleClaimss);
        int Update(string schema, ElleDor.AspNetRoleClaims _AspNetRoleClaims);
        void UpdateAllSubmit(string schema, List<ElleDor.AspNetRoleClaims> _AspNetRoleClaimss);
        int Update(string schema, ElleDor.AspNetRoleClaims _AspNetRoleClaims, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, ElleDor.AspNetRoleClaims _AspNetRoleClaims);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AspNetRoleClaims> _AspNetRoleClaimss);
    }
}
