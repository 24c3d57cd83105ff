/*
 * Declares the read members for view_HRTimekeepingMachinePending data, each taking a schema name
 * and returning a DataTable, a typed list or one typed object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrtimekeepingmachinepending
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRTimekeepingMachinePending> GetListObject(string schema);
        List<view_HRTimekeepingMachinePending> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Because take and skip default to 0 and come before the params array, a caller who passes
        /// filter values must also give take and skip, or use named arguments.
        /// </summary>
        List<view_HRTimekeepingMachinePending> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters);
        view_HRTimekeepingMachinePending GetObject(string schema, string condition, params object[] parameters);
        view_HRTimekeepingMachinePending GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
