/*
 * Declares the read operations for view_MDAppDistribution, pairing every DataTable read with typed
 * reads that return a list or one view_MDAppDistribution object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDAppDistribution view, as MVIewmdappdistribution implements it.
    /// </summary>
    public interface IVIewmdappdistribution
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MDAppDistribution> GetListObject(string schema);
        List<view_MDAppDistribution> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike the filtered GetListObject, this overload also takes a columns string and take
        /// and skip counts before parameters, so only the values after skip are filter arguments.
        /// </summary>
        List<view_MDAppDistribution> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MDAppDistribution GetObject(string schema, string condition, params object[] parameters);
        view_MDAppDistribution GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
