/*
 * Declares the same seven-member lookup shape for view_GLProductionOrderCases. Every member starts
 * with the schema string, and the five members that take a condition end with params object[]
 * values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrderCases view (MVIewglproductionordercases),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewglproductionordercases
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderCases> GetListObject(string schema);
        List<view_GLProductionOrderCases> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderCases> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProductionOrderCases GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a columns string like GetListObjectLimit but has no take or skip, and it returns
        /// one view_GLProductionOrderCases instead of a list.
        /// </summary>
        view_GLProductionOrderCases GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
