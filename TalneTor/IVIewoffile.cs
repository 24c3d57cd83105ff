/*
 * Declares access to view_OFFile rows, returned untyped as a DataTable or typed as view_OFFile
 * objects from the schema passed in.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_OFFile view, as MVIewoffile implements it.
    /// </summary>
    public interface IVIewoffile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_OFFile> GetListObject(string schema);
        List<view_OFFile> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// A call that only wants columns still has to pass take and skip before any filter values.
        /// </summary>
        List<view_OFFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip ,params object[] parameters);
        view_OFFile GetObject(string schema, string condition, params object[] parameters);
        view_OFFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
