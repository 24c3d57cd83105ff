/*
 * Declares schema-qualified reads of view_CPComplaintHistory as a DataTable, a full or filtered
 * list, a paged list, or a single object found by condition.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcpcomplainthistory
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Condition values follow as trailing arguments; if none are passed, the params array is
        /// empty.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CPComplaintHistory> GetListObject(string schema);
        List<view_CPComplaintHistory> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CPComplaintHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CPComplaintHistory GetObject(string schema, string condition, params object[] parameters);
        view_CPComplaintHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
