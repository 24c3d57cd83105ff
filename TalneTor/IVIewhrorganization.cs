/*
 * Declares queries for view_HROrganization rows: untyped tables for the schema, typed lists, paged
 * lists and single objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrorganization
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The condition values travel as params object[], so a call without values still binds
        /// here, with an empty array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HROrganization> GetListObject(string schema);
        List<view_HROrganization> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HROrganization> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HROrganization GetObject(string schema, string condition, params object[] parameters);
        view_HROrganization GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
