/*
 * Declares read-only access to view_CRApiProvider rows, with each call scoped by a schema string,
 * as a DataTable, a list or a single object; nothing here writes.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewcrapiprovider
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// With no trailing values the params array is empty, so GetDataTable(s, cond) binds here.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRApiProvider> GetListObject(string schema);
        List<view_CRApiProvider> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRApiProvider> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRApiProvider GetObject(string schema, string condition, params object[] parameters);
        view_CRApiProvider GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
