/*
 * Declares reads of view_NVCompany in a caller-named schema, as a DataTable or as view_NVCompany
 * objects, singly or in lists.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_NVCompany view, as MVIewnvcompany implements it.
    /// </summary>
    public interface IVIewnvcompany
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_NVCompany> GetListObject(string schema);
        List<view_NVCompany> GetListObject(string schema, string condition, params object[] parameters);
        List<view_NVCompany> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_NVCompany GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Named GetObjectLimitCon rather than GetObjectLimit, so code that calls GetObjectLimit on
        /// the other view contracts here must use this name for view_NVCompany.
        /// </summary>
        view_NVCompany GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters);
    }
}
