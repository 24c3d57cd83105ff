/*
 * Declares schema-scoped reads of view_MDAppGroupDistribution, either as a raw DataTable or mapped
 * to typed objects, and every method takes the schema as its first argument.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDAppGroupDistribution view, as MVIewmdappgroupdistribution implements it.
    /// </summary>
    public interface IVIewmdappgroupdistribution
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MDAppGroupDistribution> GetListObject(string schema);
        List<view_MDAppGroupDistribution> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MDAppGroupDistribution> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MDAppGroupDistribution GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Given the same arguments as GetObject, each shifts one place here: GetObjectLimit(s,
        /// "a", "b") reads "a" as columns and "b" as condition, not as a parameter value.
        /// </summary>
        view_MDAppGroupDistribution GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
