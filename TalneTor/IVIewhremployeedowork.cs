/*
 * Seven lookups over view_HREmployeeDoWork take a schema first and return a DataTable, a List of
 * view_HREmployeeDoWork or one view_HREmployeeDoWork.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhremployeedowork
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HREmployeeDoWork> GetListObject(string schema);
        List<view_HREmployeeDoWork> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HREmployeeDoWork> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_HREmployeeDoWork from schema, condition and any trailing values.
        /// </summary>
        view_HREmployeeDoWork GetObject(string schema, string condition, params object[] parameters);
        view_HREmployeeDoWork GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
