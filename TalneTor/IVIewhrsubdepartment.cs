/*
 * Declares queries over view_HRSubDepartment rows, returned untyped as a DataTable or typed as
 * lists and single objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrsubdepartment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRSubDepartment> GetListObject(string schema);
        /// <summary>
        /// Typed list for the schema, narrowed by condition. The condition's values are passed
        /// positionally as a params array.
        /// </summary>
        List<view_HRSubDepartment> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRSubDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRSubDepartment GetObject(string schema, string condition, params object[] parameters);
        view_HRSubDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
