/*
 * Declares reads of view_CRCountry rows under a schema string as a DataTable, a typed list or one
 * object, with no write members.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewcrcountry
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCountry> GetListObject(string schema);
        List<view_CRCountry> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// A call reads GetListObjectLimit(s, cols, cond, 10, 0, p1), with take and skip placed
        /// before any parameter values.
        /// </summary>
        List<view_CRCountry> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCountry GetObject(string schema, string condition, params object[] parameters);
        view_CRCountry GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
