/*
 * Declares access to view_MDApp in a caller-named schema, with each read offered both as a
 * DataTable and as typed view_MDApp objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDApp view, as MVIewmdapp implements it.
    /// </summary>
    public interface IVIewmdapp
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MDApp> GetListObject(string schema);
        /// <summary>
        /// The filter values travel in parameters, apart from the condition string, and can be left
        /// out entirely because the array is params.
        /// </summary>
        List<view_MDApp> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MDApp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MDApp GetObject(string schema, string condition, params object[] parameters);
        view_MDApp GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
