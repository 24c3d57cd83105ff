/*
 * Declares the calls a store for GLOrderRevisionField rows must offer, with a leading schema name.
 * The key is a long, and reads return either an untyped DataTable or typed GLOrderRevisionField
 * objects.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLorderrevisionfield
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderRevisionField> GetListObject(string schema);
        List<GLOrderRevisionField> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderRevisionField> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLOrderRevisionField GetObject(string schema, long Id);
        GLOrderRevisionField GetObject(string schema, string condition, params object[] parameters);
        GLOrderRevisionField GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderRevisionField _GLOrderRevisionField);
        void InsertAllSubmit(string schema, List<GLOrderRevisionField> _GLOrderRevisionFields);
        int Update(string schema, GLOrderRevisionField _GLOrderRevisionField);
        void UpdateAllSubmit(string schema, List<GLOrderRevisionField> _GLOrderRevisionFields);
        /// <summary>
        /// This Update overload takes a condition but no params array, so no values can be passed
        /// with it.
        /// </summary>
        int Update(string schema, GLOrderRevisionField _GLOrderRevisionField, string condition);
        /// <summary>
        /// These three overloads select the row or rows by long key, by a whole object, or by
        /// condition plus values.
        /// </summary>
        int DeleteOnSubmit(string schema, long Id);
        int DeleteOnSubmit(string schema, GLOrderRevisionField _GLOrderRevisionField);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderRevisionField> _GLOrderRevisionFields);

    }

}
