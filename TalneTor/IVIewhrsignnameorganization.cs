/*
 * Declares the read contract for view_HRSignNameOrganization rows in DataTable, typed list, paged
 * list and single-object forms, each keyed by schema.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrsignnameorganization
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRSignNameOrganization> GetListObject(string schema);
        List<view_HRSignNameOrganization> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRSignNameOrganization> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRSignNameOrganization GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Single object with a column list. Unlike the list variant, it has no take or skip.
        /// </summary>
        view_HRSignNameOrganization GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
