/*
 * Declares the calls a store for GLProductionOrderPortInfo rows must offer, each taking a schema
 * name first. Rows are keyed by a Guid Id. Reads return an untyped DataTable or typed objects, and
 * writes take GLProductionOrderPortInfo instances singly or in a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLproductionorderportinfo
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderPortInfo> GetListObject(string schema);
        List<GLProductionOrderPortInfo> GetListObject(string schema, string condition, params object[] parameters);
        List<GLProductionOrderPortInfo> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A Guid second argument binds here, while a string binds to the condition overload below.
        /// </summary>
        GLProductionOrderPortInfo GetObject(string schema, Guid Id);
        GLProductionOrderPortInfo GetObject(string schema, string condition, params object[] parameters);
        GLProductionOrderPortInfo GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrderPortInfo _GLProductionOrderPortInfo);
        void InsertAllSubmit(string schema, List<GLProductionOrderPortInfo> _GLProductionOrderPortInfos);
        int Update(string schema, GLProductionOrderPortInfo _GLProductionOrderPortInfo);
        void UpdateAllSubmit(string schema, List<GLProductionOrderPortInfo> _GLProductionOrderPortInfos);
        /// <summary>
        /// This overload has a condition string but no params array, so no values can go with it.
        /// </summary>
        int Update(string schema, GLProductionOrderPortInfo _GLProductionOrderPortInfo, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, GLProductionOrderPortInfo _GLProductionOrderPortInfo);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderPortInfo> _GLProductionOrderPortInfos);

    }

}
