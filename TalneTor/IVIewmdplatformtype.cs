/*
 * Declares reads of view_MDPlatformType in a caller-named schema, offering the same queries as an
 * untyped DataTable and as typed view_MDPlatformType results.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDPlatformType view, as MVIewmdplatformtype implements it.
    /// </summary>
    public interface IVIewmdplatformtype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition,params object[] parameters);
        /// <summary>
        /// Unfiltered typed read whose signature differs from GetDataTable(schema) only in
        /// returning view_MDPlatformType objects instead of a DataTable.
        /// </summary>
        List<view_MDPlatformType> GetListObject(string schema);
        List<view_MDPlatformType> GetListObject(string schema,string condition,params object[] parameters);
        List<view_MDPlatformType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip , params object[] parameters);
        view_MDPlatformType GetObject(string schema, string condition, params object[] parameters);
        view_MDPlatformType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
