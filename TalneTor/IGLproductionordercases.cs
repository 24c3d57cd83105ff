/*
 * Declares the calls a store for GLProductionOrderCases rows must offer, each scoped by a schema
 * name passed first. Rows are keyed by an int CaseId. Reads return a DataTable, a list or one
 * object, and single-row writes report a bool or an int.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLproductionordercases
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A params array must come last, so the condition is always placed before any values.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderCases> GetListObject(string schema);
        List<GLProductionOrderCases> GetListObject(string schema, string condition, params object[] parameters);
        List<GLProductionOrderCases> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLProductionOrderCases GetObject(string schema, int CaseId);
        GLProductionOrderCases GetObject(string schema, string condition, params object[] parameters);
        GLProductionOrderCases GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrderCases _GLProductionOrderCases);
        /// <summary>
        /// The list methods are named with a doubled trailing s.
        /// </summary>
        void InsertAllSubmit(string schema, List<GLProductionOrderCases> _GLProductionOrderCasess);
        int Update(string schema, GLProductionOrderCases _GLProductionOrderCases);
        void UpdateAllSubmit(string schema, List<GLProductionOrderCases> _GLProductionOrderCasess);
        int Update(string schema, GLProductionOrderCases _GLProductionOrderCases, string condition);
        int DeleteOnSubmit(string schema, int CaseId);
        int DeleteOnSubmit(string schema, GLProductionOrderCases _GLProductionOrderCases);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderCases> _GLProductionOrderCasess);

    }

}
