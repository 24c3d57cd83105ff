/*
 * Declares the read contract for view_HRScheduleWorkShiftOfWeek rows, offering untyped DataTable
 * results alongside typed lists, a paged list and single objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrscheduleworkshiftofweek
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRScheduleWorkShiftOfWeek> GetListObject(string schema);
        List<view_HRScheduleWorkShiftOfWeek> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRScheduleWorkShiftOfWeek> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one typed row for condition. GetObjectLimit below adds a column list but still
        /// has no paging.
        /// </summary>
        view_HRScheduleWorkShiftOfWeek GetObject(string schema, string condition, params object[] parameters);
        view_HRScheduleWorkShiftOfWeek GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
