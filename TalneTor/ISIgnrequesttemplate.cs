/*
 * Declares the contract for reading and writing SignRequestTemplate records, each addressed by an
 * int Id, with the target schema as the first argument of every member.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ISIgnrequesttemplate
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Values for the condition come in the trailing params array; when a caller supplies none,
        /// the array is empty rather than null.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<SignRequestTemplate> GetListObject(string schema);
        List<SignRequestTemplate> GetListObject(string schema, string condition, params object[] parameters);
        List<SignRequestTemplate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        SignRequestTemplate GetObject(string schema, int Id);
        SignRequestTemplate GetObject(string schema, string condition, params object[] parameters);
        SignRequestTemplate GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SignRequestTemplate _SignRequestTemplate);
        void InsertAllSubmit(string schema, List<SignRequestTemplate> _SignRequestTemplates);
        int Update(string schema, SignRequestTemplate _SignRequestTemplate);
        void UpdateAllSubmit(string schema, List<SignRequestTemplate> _SignRequestTemplates);
        /// <summary>
        /// Both Update forms return an int; this one differs from the two-argument form above only
        /// by the extra condition string.
        /// </summary>
        int Update(string schema, SignRequestTemplate _SignRequestTemplate, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, SignRequestTemplate _SignRequestTemplate);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<SignRequestTemplate> _SignRequestTemplates);
    }
}
