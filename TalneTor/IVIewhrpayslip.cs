/*
 * Declares queries for view_HRPaySlip rows, returned as a DataTable, a typed list or a single
 * typed object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpayslip
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRPaySlip> GetListObject(string schema);
        List<view_HRPaySlip> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Column-limited list paged by take and skip. The condition values trail as a params
        /// array.
        /// </summary>
        List<view_HRPaySlip> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters);
        view_HRPaySlip GetObject(string schema, string condition, params object[] parameters);
        view_HRPaySlip GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
    }
}
