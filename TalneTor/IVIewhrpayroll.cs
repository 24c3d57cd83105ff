/*
 * Declares queries over view_HRPayroll rows. The condition parameters are spelled String from
 * System, the same type as string.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpayroll
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, String condition, params object[] parameters);
        List<view_HRPayroll> GetListObject(string schema);
        List<view_HRPayroll> GetListObject(string schema, String condition, params object[] parameters);
        /// <summary>
        /// Returns a column-limited list paged by take and skip. The condition's positional values
        /// follow as a params array.
        /// </summary>
        List<view_HRPayroll> GetListObjectLimit(string schema, string columns, String condition, int take, int skip, params object[] parameters);
        view_HRPayroll GetObject(string schema, String condition, params object[] parameters);
        view_HRPayroll GetObjectLimit(string schema, string columns, String condition, params object[] parameters);
    }
}
