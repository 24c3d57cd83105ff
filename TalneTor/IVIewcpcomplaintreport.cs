/*
 * Declares schema-qualified, read-only access to view_CPComplaintReport rows, with untyped and
 * typed list reads, paging and single-object lookup by condition.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcpcomplaintreport
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CPComplaintReport> GetListObject(string schema);
        List<view_CPComplaintReport> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Arguments run schema, columns, condition, take, skip, then the condition values, so rows
        /// 101 to 150 mean take 50, skip 100.
        /// </summary>
        List<view_CPComplaintReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CPComplaintReport GetObject(string schema, string condition, params object[] parameters);
        view_CPComplaintReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
