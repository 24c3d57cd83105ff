/*
 * Declares the query surface for view_MDCommandStatus, giving untyped DataTable reads alongside
 * typed list and single-object reads.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_MDCommandStatus view, as MVIewmdcommandstatus implements it.
    /// </summary>
    public interface IVIewmdcommandstatus
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Calling this overload with a condition and no further values is valid, because
        /// parameters then arrives as an empty array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_MDCommandStatus> GetListObject(string schema);
        List<view_MDCommandStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<view_MDCommandStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_MDCommandStatus GetObject(string schema, string condition, params object[] parameters);
        view_MDCommandStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
