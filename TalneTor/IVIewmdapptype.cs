/*
 * Declares access to view_MDAppType rows in a schema chosen per call, returned as a DataTable or
 * as view_MDAppType objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDAppType view, as MVIewmdapptype implements it.
    /// </summary>
    public interface IVIewmdapptype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MDAppType> GetListObject(string schema);
        /// <summary>
        /// Because parameters is params object[], passing a lone null as its value hands the method
        /// a null array, not an array holding one null.
        /// </summary>
        List<view_MDAppType> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MDAppType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MDAppType GetObject(string schema, string condition, params object[] parameters);
        view_MDAppType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
