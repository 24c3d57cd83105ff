/*
 * Declares queries returning view_HRLeaveRequestBalance rows as a DataTable, a typed list or one
 * typed object, each scoped by a schema name and optionally filtered.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrleaverequestbalance
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRLeaveRequestBalance> GetListObject(string schema);
        List<view_HRLeaveRequestBalance> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRLeaveRequestBalance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRLeaveRequestBalance GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Like GetObject but with a column list. Unlike GetListObjectLimit it has no take or skip,
        /// since its return type is a single object.
        /// </summary>
        view_HRLeaveRequestBalance GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
