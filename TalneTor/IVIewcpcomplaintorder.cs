/*
 * Declares a query-only contract over view_CPComplaintOrder that returns rows for a given schema
 * as a DataTable or as view_CPComplaintOrder objects.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcpcomplaintorder
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CPComplaintOrder> GetListObject(string schema);
        /// <summary>
        /// The filtered list differs from the overload above only by the condition and its trailing
        /// values.
        /// </summary>
        List<view_CPComplaintOrder> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CPComplaintOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CPComplaintOrder GetObject(string schema, string condition, params object[] parameters);
        view_CPComplaintOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
