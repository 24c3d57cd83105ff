/*
 * Declares read queries for view_HRPayrollTimeHistory rows as a DataTable, a typed list or one
 * object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpayrolltimehistory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRPayrollTimeHistory> GetListObject(string schema);
        List<view_HRPayrollTimeHistory> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip default to 0, so GetListObjectLimit(s, c, cond) passes 0 and 0. Any
        /// condition values force both to be given or named.
        /// </summary>
        List<view_HRPayrollTimeHistory> GetListObjectLimit(string schema, string columns, string condition, int take = 0, int skip = 0, params object[] parameters);
        view_HRPayrollTimeHistory GetObject(string schema, string condition, params object[] parameters);
        view_HRPayrollTimeHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
