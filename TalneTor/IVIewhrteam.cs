/*
 * Declares access to view_HRTeam rows as a DataTable, a typed list or a single object, scoped by
 * schema.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrteam
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRTeam> GetListObject(string schema);
        List<view_HRTeam> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Column-limited list paged by take and skip. The condition's values come last.
        /// </summary>
        List<view_HRTeam> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRTeam GetObject(string schema, string condition, params object[] parameters);
        view_HRTeam GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
