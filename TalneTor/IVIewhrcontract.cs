/*
 * Declares seven schema-first lookups over view_HRContract. The fully qualified
 * System.Data.DataTable and ElleDor.view_HRContract names refer to the same types that the using
 * directives bring in.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrcontract
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_HRContract> GetListObject(string schema);
        List<ElleDor.view_HRContract> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only List member that takes columns plus take and skip integers ahead of the
        /// params values.
        /// </summary>
        List<ElleDor.view_HRContract> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_HRContract GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_HRContract GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
