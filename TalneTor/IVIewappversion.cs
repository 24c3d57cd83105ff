/*
 * Declares a read-only data contract for view_AppVersion rows, offering DataTable, list, paged
 * list and single-object reads, each taking the schema as its first argument.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewappversion
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_AppVersion> GetListObject(string schema);
        List<view_AppVersion> GetListObject(string schema, string condition, params object[] parameters);
        List<view_AppVersion> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// There is no key overload, so picking one row needs a condition; a condition passed
        /// without values comes with an empty parameter array.
        /// </summary>
        view_AppVersion GetObject(string schema, string condition, params object[] parameters);
        view_AppVersion GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
