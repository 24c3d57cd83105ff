/*
 * Declares two DataTable overloads, two list overloads, a list taking take and skip, and two
 * single-object lookups for view_RCHeadcountBudgetSubDept.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_RCHeadcountBudgetSubDept view, as MVIewrcheadcountbudgetsubdept implements it.
    /// </summary>
    public interface IVIewrcheadcountbudgetsubdept
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_RCHeadcountBudgetSubDept> GetListObject(string schema);
        /// <summary>
        /// Under C# params rules, a single object[] passed after condition becomes the parameters
        /// array itself rather than one element of it.
        /// </summary>
        List<view_RCHeadcountBudgetSubDept> GetListObject(string schema, string condition, params object[] parameters);
        List<view_RCHeadcountBudgetSubDept> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_RCHeadcountBudgetSubDept GetObject(string schema, string condition, params object[] parameters);
        view_RCHeadcountBudgetSubDept GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
