/*
 * Defines how view_RCJobRequest is read, returning rows either as a DataTable or as
 * view_RCJobRequest instances, one or many.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_RCJobRequest view, as MVIewrcjobrequest implements it.
    /// </summary>
    public interface IVIewrcjobrequest
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_RCJobRequest> GetListObject(string schema);
        List<view_RCJobRequest> GetListObject(string schema, string condition, params object[] parameters);
        List<view_RCJobRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_RCJobRequest, while GetListObject takes the same schema, condition and
        /// values arguments and returns a list.
        /// </summary>
        view_RCJobRequest GetObject(string schema, string condition, params object[] parameters);
        view_RCJobRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
