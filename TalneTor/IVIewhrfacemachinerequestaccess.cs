/*
 * Declares the lookup contract for view_HRFaceMachineRequestAccess rows. No member takes data to
 * store; each reads by schema, optionally narrowed by a condition and its positional values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrfacemachinerequestaccess
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRFaceMachineRequestAccess> GetListObject(string schema);
        List<view_HRFaceMachineRequestAccess> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRFaceMachineRequestAccess> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one typed row for the condition instead of a list. GetObjectLimit below also
        /// takes a column list, but no take or skip.
        /// </summary>
        view_HRFaceMachineRequestAccess GetObject(string schema, string condition, params object[] parameters);
        view_HRFaceMachineRequestAccess GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
