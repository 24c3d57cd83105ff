/*
 * Each of the seven view_RCInterview members takes a schema string first, and the filtered
 * overloads add a condition string plus any number of values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_RCInterview view, as MVIewrcinterview implements it.
    /// </summary>
    public interface IVIewrcinterview
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_RCInterview> GetListObject(string schema);
        List<view_RCInterview> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns is a plain string and take comes before skip, so two int literals here bind by
        /// position in that order.
        /// </summary>
        List<view_RCInterview> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_RCInterview GetObject(string schema, string condition, params object[] parameters);
        view_RCInterview GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
