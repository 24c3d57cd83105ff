/*
 * Declares access to view_HRLeaveJobObject rows in three shapes: a raw DataTable, a List of typed
 * objects, or one typed object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrleavejobobject
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRLeaveJobObject> GetListObject(string schema);
        List<view_HRLeaveJobObject> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes the columns to return, then the filtering condition, then take and skip for
        /// paging, with the condition's values last as a params array.
        /// </summary>
        List<view_HRLeaveJobObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRLeaveJobObject GetObject(string schema, string condition, params object[] parameters);
        view_HRLeaveJobObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
