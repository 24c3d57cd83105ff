/*
 * Declares the calls a store for GLProductionOrderPending rows must offer, with the schema name as
 * the first argument throughout. Rows are keyed by a Guid PendingId, and each read or delete also
 * has a condition overload followed by a params array.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLproductionorderpending
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Passing only a condition binds here with an empty params array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderPending> GetListObject(string schema);
        List<GLProductionOrderPending> GetListObject(string schema, string condition, params object[] parameters);
        List<GLProductionOrderPending> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLProductionOrderPending GetObject(string schema, Guid PendingId);
        GLProductionOrderPending GetObject(string schema, string condition, params object[] parameters);
        GLProductionOrderPending GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Returns a bool for a single insert, while InsertAllSubmit below returns nothing for a
        /// list.
        /// </summary>
        bool InsertOnSubmit(string schema, GLProductionOrderPending _GLProductionOrderPending);
        void InsertAllSubmit(string schema, List<GLProductionOrderPending> _GLProductionOrderPendings);
        int Update(string schema, GLProductionOrderPending _GLProductionOrderPending);
        void UpdateAllSubmit(string schema, List<GLProductionOrderPending> _GLProductionOrderPendings);
        int Update(string schema, GLProductionOrderPending _GLProductionOrderPending, string condition);
        int DeleteOnSubmit(string schema, Guid PendingId);
        int DeleteOnSubmit(string schema, GLProductionOrderPending _GLProductionOrderPending);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderPending> _GLProductionOrderPendings);

    }

}
