/*
 * Declares a query-only contract for view_CPComplaintAttachment that returns either an untyped
 * DataTable or typed objects, with the schema chosen on each call.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcpcomplaintattachment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CPComplaintAttachment> GetListObject(string schema);
        List<view_CPComplaintAttachment> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CPComplaintAttachment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CPComplaintAttachment GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit selects named columns for one object and has no take or skip, unlike
        /// GetListObjectLimit above.
        /// </summary>
        view_CPComplaintAttachment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
