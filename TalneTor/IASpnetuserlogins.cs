/*
 * Declares the data-access contract for ElleDor.AspNetUserLogins rows, with the schema given on
 * each call. A single row is identified by the pair LoginProvider and ProviderKey rather than by
 * one Id, and both GetObject and DeleteOnSubmit take that pair.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IASpnetuserlogins
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUserLogins> GetListObject(string schema);
        List<ElleDor.AspNetUserLogins> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUserLogins> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, condition, oneString) also matches this two-string overload, and C#
        /// prefers the exact string match over the params form. A condition with exactly one string
        /// value is therefore bound as a key pair; pass such values as an explicit object array.
        /// </summary>
        ElleDor.AspNetUserLogins GetObject(string schema, string LoginProvider, string ProviderKey);
        ElleDor.AspNetUserLogins GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AspNetUserLogins GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AspNetUserLogins _AspNetUserLogins);
        void InsertAllSubmit(string schema, List<ElleDor.AspNetUserLogins> _AspNetUserLoginss);
        int Update(string schema, ElleDor.AspNetUserLogins _AspNetUserLogins);
        void UpdateAllSubmit(string schema, List<ElleDor.AspNetUserLogins> _AspNetUserLoginss);
        int Update(string schema, ElleDor.AspNetUserLogins _AspNetUserLogins, string condition);
        int DeleteOnSubmit(string schema, string LoginProvider, string ProviderKey);
        int DeleteOnSubmit(string schema, ElleDor.AspNetUserLogins _AspNetUserLogins);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AspNetUserLogins> _AspNetUserLoginss);
    }
}
