/*
 * Every view_SignRequest query begins with schema, and results come back as a table, a list of
 * view_SignRequest or a single record.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_SignRequest view, as MVIewsignrequest implements it.
    /// </summary>
    public interface IVIewsignrequest
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_SignRequest> GetListObject(string schema);
        List<view_SignRequest> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Besides a columns string, this adds take and skip ints placed before the params values.
        /// </summary>
        List<view_SignRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_SignRequest GetObject(string schema, string condition, params object[] parameters);
        view_SignRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
