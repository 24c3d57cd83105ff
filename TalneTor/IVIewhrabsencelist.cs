/*
 * Declares seven schema-first lookups for view_HRAbsenceList. Two return a DataTable, three return
 * a List of view_HRAbsenceList and two return a single view_HRAbsenceList.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrabsencelist
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRAbsenceList> GetListObject(string schema);
        List<view_HRAbsenceList> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only List member that adds a columns string plus take and skip integers.
        /// </summary>
        List<view_HRAbsenceList> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRAbsenceList GetObject(string schema, string condition, params object[] parameters);
        view_HRAbsenceList GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
