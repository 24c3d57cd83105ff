/*
 * Declares seven lookups for view_HRCongViec keyed by schema, which return a DataTable, a List of
 * view_HRCongViec or a single view_HRCongViec.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrcongviec
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition,params object[] parameters);
        List<view_HRCongViec> GetListObject(string schema);
        List<view_HRCongViec> GetListObject(string schema, string condition,params object[] parameters);
        List<view_HRCongViec> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// This single-object form takes schema, condition and trailing values, and the values may
        /// be none.
        /// </summary>
        view_HRCongViec GetObject(string schema, string condition, params object[] parameters);
        view_HRCongViec GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
