/*
 * Declares read access to view_CPComplaint rows by schema. It has no insert, update or delete
 * members, so this contract offers no way to change rows.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcpcomplaint
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CPComplaint> GetListObject(string schema);
        List<view_CPComplaint> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip, so rows 21 to 30 are requested with 10 and then 20.
        /// </summary>
        List<view_CPComplaint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CPComplaint GetObject(string schema, string condition, params object[] parameters);
        view_CPComplaint GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
