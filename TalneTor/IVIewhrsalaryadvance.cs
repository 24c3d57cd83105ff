/*
 * Declares queries that read view_HRSalaryAdvance rows by schema and return an untyped DataTable,
 * a typed list or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrsalaryadvance
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unfiltered typed list for the schema. Use the next overload to pass a condition and its
        /// values.
        /// </summary>
        List<view_HRSalaryAdvance> GetListObject(string schema);
        List<view_HRSalaryAdvance> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRSalaryAdvance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRSalaryAdvance GetObject(string schema, string condition, params object[] parameters);
        view_HRSalaryAdvance GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
