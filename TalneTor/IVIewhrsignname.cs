/*
 * Declares queries over view_HRSignName rows. DataTable and List are written with full namespaces,
 * which names the same types the using directives import.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrsignname
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        System.Collections.Generic.List<view_HRSignName> GetListObject(string schema);
        System.Collections.Generic.List<view_HRSignName> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list and take and skip counts before the condition values, to read one
        /// page of typed rows.
        /// </summary>
        System.Collections.Generic.List<view_HRSignName> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRSignName GetObject(string schema, string condition, params object[] parameters);
        view_HRSignName GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
