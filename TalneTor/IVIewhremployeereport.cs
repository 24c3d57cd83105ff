/*
 * Declares the same seven-member, schema-first lookup set for view_HREmployeeReport. The condition
 * overloads end in a params object array.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhremployeereport
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HREmployeeReport> GetListObject(string schema);
        List<view_HREmployeeReport> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The take and skip values follow condition and come before the params values, so callers
        /// pass them by position.
        /// </summary>
        List<view_HREmployeeReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HREmployeeReport GetObject(string schema, string condition, params object[] parameters);
        view_HREmployeeReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
