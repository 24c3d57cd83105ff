/*
 * Declares the calls a store for GLOrderPacking lookup rows must offer, each scoped by a leading
 * schema name. Reads return a DataTable, a list or one object, and writes take GLOrderPacking
 * instances singly or as a list.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLorderpacking
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderPacking> GetListObject(string schema);
        List<GLOrderPacking> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderPacking> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The int key matches the type of GLOrderPacking.Id.
        /// </summary>
        GLOrderPacking GetObject(string schema, int Id);
        GLOrderPacking GetObject(string schema, string condition, params object[] parameters);
        GLOrderPacking GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderPacking _GLOrderPacking);
        void InsertAllSubmit(string schema, List<GLOrderPacking> _GLOrderPackings);
        int Update(string schema, GLOrderPacking _GLOrderPacking);
        void UpdateAllSubmit(string schema, List<GLOrderPacking> _GLOrderPackings);
        int Update(string schema, GLOrderPacking _GLOrderPacking, string condition);
        /// <summary>
        /// Deletes come in three forms: by key, by object, or by condition with values.
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, GLOrderPacking _GLOrderPacking);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderPacking> _GLOrderPackings);

    }

}
