/*
 * Declares queries that read view_HRLeaveJobRequest rows by schema, returning untyped tables,
 * typed lists or one typed object. None of the members takes data to store.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrleavejobrequest
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The condition overloads pair a condition string with a params array of values, so
        /// callers list those values inline after it.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRLeaveJobRequest> GetListObject(string schema);
        List<view_HRLeaveJobRequest> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRLeaveJobRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRLeaveJobRequest GetObject(string schema, string condition, params object[] parameters);
        view_HRLeaveJobRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
