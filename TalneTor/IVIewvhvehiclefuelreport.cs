/*
 * Declares the ways to read view_VHVehicleFuelReport: raw DataTables, typed lists, a paged list
 * with a chosen column list, and single objects. Each call is scoped by the schema argument and,
 * where given, a condition plus params values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_VHVehicleFuelReport view, as MVIewvhvehiclefuelreport implements it.
    /// </summary>
    public interface IVIewvhvehiclefuelreport
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_VHVehicleFuelReport> GetListObject(string schema);
        List<view_VHVehicleFuelReport> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The column string and the take and skip counts precede the params array.
        /// </summary>
        List<view_VHVehicleFuelReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_VHVehicleFuelReport GetObject(string schema, string condition, params object[] parameters);
        view_VHVehicleFuelReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
