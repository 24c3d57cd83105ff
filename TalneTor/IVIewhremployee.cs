/*
 * Declares seven schema-scoped lookups for view_HREmployee that give DataTable, List and
 * single-object results. The condition forms accept any number of values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhremployee
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// This is the condition form of GetDataTable, and with no further values the parameters
        /// array is empty.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HREmployee> GetListObject(string schema);
        List<view_HREmployee> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HREmployee> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HREmployee GetObject(string schema, string condition, params object[] parameters);
        view_HREmployee GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
