/*
 * Declares seven schema-scoped lookups for view_HRCheckInOutHistory. DataTable and List results
 * have schema-only and condition overloads, while the single-object members require a condition.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrcheckinouthistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<view_HRCheckInOutHistory> GetListObject(string schema);
        List<view_HRCheckInOutHistory> GetListObject(string schema,string condition, params object[] parameters);
        List<view_HRCheckInOutHistory> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Passing schema and condition with no further values gives an empty parameters array.
        /// </summary>
        view_HRCheckInOutHistory GetObject(string schema,string condition, params object[] parameters);
        view_HRCheckInOutHistory GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
    }
}
