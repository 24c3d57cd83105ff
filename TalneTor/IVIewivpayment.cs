/*
 * Defines how view_IVPayment rows are read, by schema alone or by schema plus a condition and its
 * values, in DataTable, List or single-object form.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVPayment view (MVIewivpayment), in the schema the caller
    /// names.
    /// </summary>
    public interface IVIewivpayment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVPayment> GetListObject(string schema);
        List<view_IVPayment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Only here do take and skip appear, and the interface leaves their handling to
        /// implementers.
        /// </summary>
        List<view_IVPayment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVPayment GetObject(string schema, string condition, params object[] parameters);
        view_IVPayment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
