/*
 * Declares the data-access contract for ElleDor.AspNetUserTokens rows, scoped by a schema argument
 * on each call. A row's key is three strings, UserId, LoginProvider and Name, and both GetObject
 * and DeleteOnSubmit use it. Other reads go through a condition string with values.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IASpnetusertokens
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUserTokens> GetListObject(string schema);
        List<ElleDor.AspNetUserTokens> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUserTokens> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, condition, "a", "b") has the same shape as this call and binds here,
        /// so the condition is taken as a UserId. A condition with two string values must pass them
        /// as an object array. With one or three values there is no clash.
        /// </summary>
        ElleDor.AspNetUserTokens GetObject(string schema, string UserId, string LoginProvider, string Name);
        ElleDor.AspNetUserTokens GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AspNetUserTokens GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AspNetUserTokens _AspNetUserTokens);
        void InsertAllSubmit(string schema, List<ElleDor.AspNetUserTokens> _AspNetUserTokenss);
        int Update(string schema, ElleDor.AspNetUserTokens _AspNetUserTokens);
        void UpdateAllSubmit(string schema, List<ElleDor.AspNetUserTokens> _AspNetUserTokenss);
        int Update(string schema, ElleDor.AspNetUserTokens _AspNetUserTokens, string condition);
        int DeleteOnSubmit(string schema, string UserId, string LoginProvider, string Name);
        int DeleteOnSubmit(string schema, ElleDor.AspNetUserTokens _AspNetUserTokens);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AspNetUserTokens> _AspNetUserTokenss);
    }
}
