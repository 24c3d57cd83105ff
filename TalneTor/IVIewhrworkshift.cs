/*
 * Declares the read members for view_HRWorkShift in three groups: untyped DataTable reads, typed
 * list reads and single-object reads, each keyed by a schema argument.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrworkshift
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRWorkShift> GetListObject(string schema);
        List<view_HRWorkShift> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Here take and skip have no defaults, so every call must state both before any params
        /// values.
        /// </summary>
        List<view_HRWorkShift> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRWorkShift GetObject(string schema, string condition, params object[] parameters);
        view_HRWorkShift GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
