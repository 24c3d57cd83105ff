/*
 * Declares the data-access contract for ElleDor.AspNetUserClaims rows under a schema the caller
 * supplies. Rows can be read whole as a DataTable or as typed lists, as a page bounded by take and
 * skip, or one at a time by int Id or by condition. Writes come in single-row and list forms.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IASpnetuserclaims
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUserClaims> GetListObject(string schema);
        List<ElleDor.AspNetUserClaims> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUserClaims> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.AspNetUserClaims GetObject(string schema, int Id);
        ElleDor.AspNetUserClaims GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AspNetUserClaims GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AspNetUserClaims _AspNetUserClaims);
        void InsertAllSubmit(string schema, List<ElleDor.AspNetUserClaims> _AspNetUserClaimss);
        int Update(string schema, ElleDor.AspNetUserClaims _AspNetUserClaims);
        void UpdateAllSubmit(string schema, List<ElleDor.AspNetUserClaims> _AspNetUserClaimss);
        /// <summary>
        /// Unlike the read and delete condition overloads, this one takes no parameter values, so
        /// the condition string has to carry everything it needs.
        /// </summary>
        int Update(string schema, ElleDor.AspNetUserClaims _AspNetUserClaims, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, ElleDor.AspNetUserClaims _AspNetUserClaims);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AspNetUserClaims> _AspNetUserClaimss);
    }
}
