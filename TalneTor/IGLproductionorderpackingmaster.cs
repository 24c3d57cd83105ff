/*
 * Declares the calls a store for GLProductionOrderPackingMaster rows must offer, each taking the
 * schema name first. The key overloads take a Guid PackingMasterId. Reads return a DataTable, a
 * list or one object, and the batch write calls return nothing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLproductionorderpackingmaster
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderPackingMaster> GetListObject(string schema);
        List<GLProductionOrderPackingMaster> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip are side-by-side ints, so their order is not checked by the compiler, and
        /// extra trailing arguments fill the params array.
        /// </summary>
        List<GLProductionOrderPackingMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLProductionOrderPackingMaster GetObject(string schema, Guid PackingMasterId);
        GLProductionOrderPackingMaster GetObject(string schema, string condition, params object[] parameters);
        GLProductionOrderPackingMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrderPackingMaster _GLProductionOrderPackingMaster);
        void InsertAllSubmit(string schema, List<GLProductionOrderPackingMaster> _GLProductionOrderPackingMasters);
        int Update(string schema, GLProductionOrderPackingMaster _GLProductionOrderPackingMaster);
        void UpdateAllSubmit(string schema, List<GLProductionOrderPackingMaster> _GLProductionOrderPackingMasters);
        int Update(string schema, GLProductionOrderPackingMaster _GLProductionOrderPackingMaster, string condition);
        /// <summary>
        /// Deletes come in three forms: by Guid key, by object, or by condition with values.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid PackingMasterId);
        int DeleteOnSubmit(string schema, GLProductionOrderPackingMaster _GLProductionOrderPackingMaster);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderPackingMaster> _GLProductionOrderPackingMasters);

    }

}
