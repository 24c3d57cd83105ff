/*
 * Seven lookups over view_HRCheckInOutNotEmployee take the schema first and return a DataTable, a
 * List of view_HRCheckInOutNotEmployee or a single one. The condition forms end in params values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrcheckinoutnotemployee
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<view_HRCheckInOutNotEmployee> GetListObject(string schema);
        List<view_HRCheckInOutNotEmployee> GetListObject(string schema,string condition, params object[] parameters);
        List<view_HRCheckInOutNotEmployee> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters);
        view_HRCheckInOutNotEmployee GetObject(string schema,string condition, params object[] parameters);
        /// <summary>
        /// Takes columns and condition but no take or skip, and returns one
        /// view_HRCheckInOutNotEmployee.
        /// </summary>
        view_HRCheckInOutNotEmployee GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
    }
}
