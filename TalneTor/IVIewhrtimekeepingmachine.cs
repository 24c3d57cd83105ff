/*
 * Declares the read contract for view_HRTimekeepingMachine rows. DataTable is written as
 * System.Data.DataTable, the same type the using directive imports.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrtimekeepingmachine
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRTimekeepingMachine> GetListObject(string schema);
        List<view_HRTimekeepingMachine> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds columns plus take and skip before the condition values, for fetching one page of
        /// typed rows.
        /// </summary>
        List<view_HRTimekeepingMachine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRTimekeepingMachine GetObject(string schema, string condition, params object[] parameters);
        view_HRTimekeepingMachine GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
