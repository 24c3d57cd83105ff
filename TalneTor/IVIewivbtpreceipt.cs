/*
 * Exposes view_IVBTPReceipt data as a DataTable, a typed list or a single object, with overloads
 * that take only a schema or add a condition and a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVBTPReceipt view (MVIewivbtpreceipt), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewivbtpreceipt
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVBTPReceipt> GetListObject(string schema);
        List<view_IVBTPReceipt> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// In this interface take and skip have no defaults, so every call to this list read must
        /// give both.
        /// </summary>
        List<view_IVBTPReceipt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVBTPReceipt GetObject(string schema, string condition, params object[] parameters);
        view_IVBTPReceipt GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
