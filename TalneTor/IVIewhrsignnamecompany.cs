/*
 * Declares queries returning view_HRSignNameCompany rows as a DataTable, a typed list or one
 * object, written with fully qualified System.Data and System.Collections.Generic names.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrsignnamecompany
    {
        System.Data.DataTable GetDataTable(string schema);
        /// <summary>
        /// Filtered table read: the params values follow condition, and a call with none passes an
        /// empty array.
        /// </summary>
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        System.Collections.Generic.List<view_HRSignNameCompany> GetListObject(string schema);
        System.Collections.Generic.List<view_HRSignNameCompany> GetListObject(string schema, string condition, params object[] parameters);
        System.Collections.Generic.List<view_HRSignNameCompany> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRSignNameCompany GetObject(string schema, string condition, params object[] parameters);
        view_HRSignNameCompany GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
