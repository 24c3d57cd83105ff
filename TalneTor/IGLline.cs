/*
 * Declares the IGLline operations over GLLine records. Every method takes a schema string first,
 * and single records are keyed by a string Id.
 */
using ElleDor;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IGLline
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLLine> GetListObject(string schema);
        List<GLLine> GetListObject(string schema, string condition, params object[] parameters);
        List<GLLine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Id is a string, so a call with exactly two strings binds here rather than to the
        /// condition overload, because C# prefers a normal-form match over a params expansion.
        /// </summary>
        GLLine GetObject(string schema, string Id);
        GLLine GetObject(string schema, string condition, params object[] parameters);
        GLLine GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLLine _GLLine);
        void InsertAllSubmit(string schema, List<GLLine> _GLLines);
        int Update(string schema, GLLine _GLLine);
        void UpdateAllSubmit(string schema, List<GLLine> _GLLines);
        int Update(string schema, GLLine _GLLine, string condition);
        /// <summary>
        /// By the same rule, DeleteOnSubmit(schema, text) with no further argument selects this Id
        /// overload rather than the condition form.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, GLLine _GLLine);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLLine> _GLLines);
    }
}
