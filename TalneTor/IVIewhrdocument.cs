/*
 * Declares seven lookups over view_HRDocument, each taking the schema first. The five condition
 * members end in params values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrdocument
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRDocument> GetListObject(string schema);
        List<view_HRDocument> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a columns string and the take then skip integers to the condition List form.
        /// </summary>
        List<view_HRDocument> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRDocument GetObject(string schema, string condition, params object[] parameters);
        view_HRDocument GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
