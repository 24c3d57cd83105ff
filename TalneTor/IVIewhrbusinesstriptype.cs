/*
 * Seven schema-first lookups for view_HRBusinessTripType return a DataTable, a List of
 * view_HRBusinessTripType or one view_HRBusinessTripType. The condition overloads take trailing
 * params values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrbusinesstriptype
    {
        /// <summary>
        /// This is the schema-only form, and a call with a single string argument can only bind to
        /// this overload.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRBusinessTripType> GetListObject(string schema);
        List<view_HRBusinessTripType> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRBusinessTripType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRBusinessTripType GetObject(string schema, string condition, params object[] parameters);
        view_HRBusinessTripType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
