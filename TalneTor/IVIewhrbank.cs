/*
 * Seven lookups over view_HRBank each take the schema first. The DataTable and List lookups come
 * in schema-only and condition forms, and every condition form ends with a params object array.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrbank
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRBank> GetListObject(string schema);
        List<view_HRBank> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRBank> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRBank GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one view_HRBank from schema, columns and condition, with no take or skip.
        /// </summary>
        view_HRBank GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
