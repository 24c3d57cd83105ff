/*
 * Lists the read methods for view_VHVihcleAppointment. All of them take a schema name, and the
 * filtered ones take a condition string with values in a params array, returning a DataTable, a
 * typed list or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_VHVihcleAppointment view, as MVIewvhvihcleappointment implements it.
    /// </summary>
    public interface IVIewvhvihcleappointment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_VHVihcleAppointment> GetListObject(string schema);
        List<view_VHVihcleAppointment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged form with an explicit column list; take and skip are ints.
        /// </summary>
        List<view_VHVihcleAppointment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_VHVihcleAppointment GetObject(string schema, string condition, params object[] parameters);
        view_VHVihcleAppointment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
