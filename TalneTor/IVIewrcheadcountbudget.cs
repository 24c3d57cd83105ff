/*
 * Gives untyped and typed access to view_RCHeadcountBudget: callers pick a DataTable for raw rows
 * or view_RCHeadcountBudget for typed objects, naming a schema first each time.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_RCHeadcountBudget view, as MVIewrcheadcountbudget implements it.
    /// </summary>
    public interface IVIewrcheadcountbudget
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_RCHeadcountBudget> GetListObject(string schema);
        List<view_RCHeadcountBudget> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Only this member takes take and skip; GetObjectLimit takes a columns string but neither
        /// of those ints.
        /// </summary>
        List<view_RCHeadcountBudget> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_RCHeadcountBudget GetObject(string schema, string condition, params object[] parameters);
        view_RCHeadcountBudget GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
