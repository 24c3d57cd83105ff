/*
 * Declares seven queries on view_GLOrderFileUpload, each taking the schema first. Two return a
 * DataTable, three return a List, and two return one row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_GLOrderFileUpload view (MVIewglorderfileupload), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewglorderfileupload
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// If no values follow the condition, parameters is an empty array. Passing a single
        /// explicit null makes it a null array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_GLOrderFileUpload> GetListObject(string schema);
        List<view_GLOrderFileUpload> GetListObject(string schema, string condition, params object[] parameters);
        List<view_GLOrderFileUpload> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_GLOrderFileUpload GetObject(string schema, string condition, params object[] parameters);
        view_GLOrderFileUpload GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
