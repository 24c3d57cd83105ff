/*
 * Declares seven lookups over view_HRBusinessTripMasterType scoped by schema. The five members
 * that take a condition end in params values, and two of them also take a columns string.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrbusinesstripmastertype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRBusinessTripMasterType> GetListObject(string schema);
        List<view_HRBusinessTripMasterType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The take and skip int values follow the condition and come before the params values, so
        /// they are passed by position.
        /// </summary>
        List<view_HRBusinessTripMasterType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRBusinessTripMasterType GetObject(string schema, string condition, params object[] parameters);
        view_HRBusinessTripMasterType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
