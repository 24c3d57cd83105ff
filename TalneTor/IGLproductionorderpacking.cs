/*
 * Declares the IGLproductionorderpacking operations over GLProductionOrderPacking records, each
 * taking a schema string first, with single records keyed by an int PackingId.
 */
using ElleDor;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Reads return either a DataTable or GLProductionOrderPacking instances. Writes take instances
    /// or Lists, and deletes may also take a PackingId or a condition.
    /// </summary>
    public interface IGLproductionorderpacking
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderPacking> GetListObject(string schema);
        List<GLProductionOrderPacking> GetListObject(string schema, string condition, params object[] parameters);
        List<GLProductionOrderPacking> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, 7) binds to this int overload, while GetObject(schema, "text") matches
        /// the condition overload with an empty params array.
        /// </summary>
        GLProductionOrderPacking GetObject(string schema, int PackingId);
        GLProductionOrderPacking GetObject(string schema, string condition, params object[] parameters);
        GLProductionOrderPacking GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrderPacking _GLProductionOrderPacking);
        void InsertAllSubmit(string schema, List<GLProductionOrderPacking> _GLProductionOrderPackings);
        int Update(string schema, GLProductionOrderPacking _GLProductionOrderPacking);
        void UpdateAllSubmit(string schema, List<GLProductionOrderPacking> _GLProductionOrderPackings);
        /// <summary>
        /// The condition here is a plain string with no params array after it.
        /// </summary>
        int Update(string schema, GLProductionOrderPacking _GLProductionOrderPacking, string condition);
        int DeleteOnSubmit(string schema, int PackingId);
        int DeleteOnSubmit(string schema, GLProductionOrderPacking _GLProductionOrderPacking);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderPacking> _GLProductionOrderPackings);
    }
}
