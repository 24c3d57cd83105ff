/*
 * Declares the read contract for view_HRPosition rows. Each method is addressed by schema and may
 * add a condition with positional values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrposition
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRPosition> GetListObject(string schema);
        List<view_HRPosition> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRPosition> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters);
        view_HRPosition GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one typed position with a column list. It has no take or skip, as it returns a
        /// single object.
        /// </summary>
        view_HRPosition GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
    }
}
