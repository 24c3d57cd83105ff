/*
 * Declares the IGLorderstatus operations over GLOrderStatus records, each taking a schema string
 * first, with single records keyed by an int Id.
 */
using ElleDor;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IGLorderstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderStatus> GetListObject(string schema);
        List<GLOrderStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, 3) binds here, while GetObject(schema, "text") binds to the condition
        /// overload in its expanded params form with an empty parameter array.
        /// </summary>
        GLOrderStatus GetObject(string schema, int Id);
        GLOrderStatus GetObject(string schema, string condition, params object[] parameters);
        GLOrderStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderStatus _GLOrderStatus);
        /// <summary>
        /// Batch inserts take a List&lt;GLOrderStatus&gt; and return nothing.
        /// </summary>
        void InsertAllSubmit(string schema, List<GLOrderStatus> _GLOrderStatuss);
        /// <summary>
        /// The two Update overloads differ only by a trailing condition string. InsertOnSubmit
        /// returns bool, but both Updates return int.
        /// </summary>
        int Update(string schema, GLOrderStatus _GLOrderStatus);
        void UpdateAllSubmit(string schema, List<GLOrderStatus> _GLOrderStatuss);
        int Update(string schema, GLOrderStatus _GLOrderStatus, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, GLOrderStatus _GLOrderStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderStatus> _GLOrderStatuss);
    }
}
