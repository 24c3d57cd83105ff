/*
 * Declares queries for view_HRLeaveRequestRedeem rows. The same schema-plus-condition pattern
 * yields a DataTable, a typed list or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrleaverequestredeem
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRLeaveRequestRedeem> GetListObject(string schema);
        List<view_HRLeaveRequestRedeem> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds columns, take and skip ahead of the params array, so every paged call must give all
        /// three before any condition values.
        /// </summary>
        List<view_HRLeaveRequestRedeem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRLeaveRequestRedeem GetObject(string schema, string condition, params object[] parameters);
        view_HRLeaveRequestRedeem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
