/*
 * Declares the IGLordertype operations over GLOrderType records. Every method takes a schema
 * string first, and key-based lookup and delete use a System.Guid Id.
 */
using ElleDor;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Each read comes in three shapes: all rows of a schema, rows matching a condition with
    /// parameters, and a limited form that also takes a columns string.
    /// </summary>
    public interface IGLordertype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderType> GetListObject(string schema);
        List<GLOrderType> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLOrderType GetObject(string schema, System.Guid Id);
        GLOrderType GetObject(string schema, string condition, params object[] parameters);
        GLOrderType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderType _GLOrderType);
        void InsertAllSubmit(string schema, List<GLOrderType> _GLOrderTypes);
        int Update(string schema, GLOrderType _GLOrderType);
        void UpdateAllSubmit(string schema, List<GLOrderType> _GLOrderTypes);
        int Update(string schema, GLOrderType _GLOrderType, string condition);
        /// <summary>
        /// DeleteOnSubmit has three single-record forms (by Guid Id, by GLOrderType instance, or by
        /// condition), plus a List-based batch form.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, GLOrderType _GLOrderType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderType> _GLOrderTypes);
    }
}
