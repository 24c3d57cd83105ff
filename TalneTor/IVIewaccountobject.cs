/*
 * Declares a read-only contract for view_AccountObject rows under a schema string: DataTable, list
 * and single-object reads, with no insert, update or delete.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewaccountobject
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_AccountObject> GetListObject(string schema);
        List<view_AccountObject> GetListObject(string schema, string condition, params object[] parameters);
        List<view_AccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// There is no key overload, so a single row is reached only by a condition string and
        /// parameter values.
        /// </summary>
        view_AccountObject GetObject(string schema, string condition, params object[] parameters);
        view_AccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
