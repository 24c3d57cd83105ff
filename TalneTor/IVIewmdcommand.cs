/*
 * Declares the read methods for view_MDCommand, offering each query both as an untyped DataTable
 * and as typed view_MDCommand results.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDCommand view, as MVIewmdcommand implements it.
    /// </summary>
    public interface IVIewmdcommand
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MDCommand> GetListObject(string schema);
        List<view_MDCommand> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Only this overload has take and skip ahead of the params array; GetListObject(s, c, 10,
        /// 0) would instead put both integers into parameters.
        /// </summary>
        List<view_MDCommand> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MDCommand GetObject(string schema, string condition, params object[] parameters);
        view_MDCommand GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
