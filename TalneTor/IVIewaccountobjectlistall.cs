/*
 * Declares read-only access to view_AccountObjectListAll rows under a schema string, returning
 * them as a DataTable, a typed list or one object, with no write operations.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewaccountobjectlistall
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_AccountObjectListAll> GetListObject(string schema);
        List<view_AccountObjectListAll> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Take and skip come before the params array, so parameter values are passed last.
        /// </summary>
        List<view_AccountObjectListAll> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_AccountObjectListAll GetObject(string schema, string condition, params object[] parameters);
        view_AccountObjectListAll GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
