/*
 * Declares the seven-member lookup contract for view_GLProductionOrderSpecifications. Each member
 * takes the schema as its first argument, and the five members that take a condition string finish
 * with params object[] values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLProductionOrderSpecifications view
    /// (MVIewglproductionorderspecifications), in the schema the caller names.
    /// </summary>
    public interface IVIewglproductionorderspecifications
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLProductionOrderSpecifications> GetListObject(string schema);
        List<view_GLProductionOrderSpecifications> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only member returning a list that also takes a columns string and the take
        /// and skip integers.
        /// </summary>
        List<view_GLProductionOrderSpecifications> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLProductionOrderSpecifications GetObject(string schema, string condition, params object[] parameters);
        view_GLProductionOrderSpecifications GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
