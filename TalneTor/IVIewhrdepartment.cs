/*
 * Seven schema-first lookups for view_HRDepartment return a DataTable, a List of view_HRDepartment
 * or one view_HRDepartment.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrdepartment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRDepartment> GetListObject(string schema);
        List<view_HRDepartment> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRDepartment GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns and condition without take or skip, and returns one view_HRDepartment
        /// instead of a list.
        /// </summary>
        view_HRDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
