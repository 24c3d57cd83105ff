/*
 * Declares access to view_HRScheduleWorkShift rows, each member scoped by schema and optionally by
 * a condition with values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrscheduleworkshift
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRScheduleWorkShift> GetListObject(string schema);
        List<view_HRScheduleWorkShift> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged list: takes columns, condition, then take and skip, with the condition's values
        /// last as a params array.
        /// </summary>
        List<view_HRScheduleWorkShift> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRScheduleWorkShift GetObject(string schema, string condition, params object[] parameters);
        view_HRScheduleWorkShift GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
