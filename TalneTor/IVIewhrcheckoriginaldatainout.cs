/*
 * Declares the seven-member, schema-first lookup contract for view_HRCheckOriginalDataInOut. Five
 * members take a condition string followed by a params object array.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrcheckoriginaldatainout
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRCheckOriginalDataInOut> GetListObject(string schema);
        List<view_HRCheckOriginalDataInOut> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The argument order is schema, columns, condition, take, skip, then any values.
        /// </summary>
        List<view_HRCheckOriginalDataInOut> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRCheckOriginalDataInOut GetObject(string schema, string condition, params object[] parameters);
        view_HRCheckOriginalDataInOut GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
