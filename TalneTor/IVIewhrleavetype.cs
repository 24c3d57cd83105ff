/*
 * Declares the read contract for view_HRLeaveType rows. System supplies the Int32 spelling of take
 * and skip, which is the same type as int.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrleavetype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition,params object[] parameters);
        List<view_HRLeaveType> GetListObject(string schema);
        List<view_HRLeaveType> GetListObject(string schema, string condition,params object[] parameters);
        /// <summary>
        /// Int32 take and skip page the filtered rows, and columns names the fields to return. The
        /// condition's values come last.
        /// </summary>
        List<view_HRLeaveType> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters);
        view_HRLeaveType GetObject(string schema, string condition,params object[] parameters);
        view_HRLeaveType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
