/*
 * Declares the view_IVPeriodStatus read methods, two untyped and five typed, every one starting
 * from the schema.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVPeriodStatus view (MVIewivperiodstatus), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewivperiodstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVPeriodStatus> GetListObject(string schema);
        List<view_IVPeriodStatus> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only member taking take and skip, and one of two taking columns.
        /// </summary>
        List<view_IVPeriodStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns a single view_IVPeriodStatus from the same schema, condition and values a list
        /// call would take.
        /// </summary>
        view_IVPeriodStatus GetObject(string schema, string condition, params object[] parameters);
        view_IVPeriodStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
