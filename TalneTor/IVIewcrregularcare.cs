/*
 * Declares the read operations for the view_CRRegularCare view: raw DataTable queries, and typed
 * results as a full list, a take/skip page, or a single object. Every method takes a schema name,
 * and most also take a SQL condition with parameter values.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrregularcare
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRRegularCare> GetListObject(string schema);
        List<view_CRRegularCare> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRRegularCare> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRRegularCare GetObject(string schema, string condition, params object[] parameters);
        view_CRRegularCare GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }

}
