/*
 * Declares query methods for view_CPRelatedDeptUser by schema, with no members for inserting,
 * updating or deleting.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcprelateddeptuser
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CPRelatedDeptUser> GetListObject(string schema);
        List<view_CPRelatedDeptUser> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// For paging, take is passed before skip, so the third page of 15 is take 15, skip 30,
        /// alongside the chosen columns and condition.
        /// </summary>
        List<view_CPRelatedDeptUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CPRelatedDeptUser GetObject(string schema, string condition, params object[] parameters);
        view_CPRelatedDeptUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
