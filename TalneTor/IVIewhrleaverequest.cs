/*
 * Declares the read contract for view_HRLeaveRequest data. Each overload pair differs only in
 * whether a condition and its values narrow the rows.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrleaverequest
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRLeaveRequest> GetListObject(string schema);
        List<view_HRLeaveRequest> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged variant: columns picks the fields, take and skip bound the window, and the params
        /// values belong to condition.
        /// </summary>
        List<view_HRLeaveRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRLeaveRequest GetObject(string schema, string condition, params object[] parameters);
        view_HRLeaveRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
