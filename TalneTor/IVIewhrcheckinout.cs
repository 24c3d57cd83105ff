/*
 * Declares seven lookups over view_HRCheckInOut, each beginning with the schema. There are two
 * DataTable members, three List members and two single-object members.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrcheckinout
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRCheckInOut> GetListObject(string schema);
        List<view_HRCheckInOut> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a columns string and the take and skip integers to the condition List form.
        /// </summary>
        List<view_HRCheckInOut> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRCheckInOut GetObject(string schema, string condition, params object[] parameters);
        view_HRCheckInOut GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
