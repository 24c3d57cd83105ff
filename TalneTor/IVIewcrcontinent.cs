/*
 * Declares read-only access to view_CRContinent rows scoped by a schema string. It offers whole or
 * condition-based DataTable and list reads, a list read with take and skip, and single-object
 * reads.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewcrcontinent
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// GetDataTable(s, cond) with no values passes an empty parameter array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRContinent> GetListObject(string schema);
        List<view_CRContinent> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRContinent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRContinent GetObject(string schema, string condition, params object[] parameters);
        view_CRContinent GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
