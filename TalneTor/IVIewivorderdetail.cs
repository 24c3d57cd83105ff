/*
 * Gives view_IVOrderDetail readers a choice of DataTable, typed List or single typed object, with
 * overloads that take the schema alone or add a condition and values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVOrderDetail view (MVIewivorderdetail), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewivorderdetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVOrderDetail> GetListObject(string schema);
        List<view_IVOrderDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is where take and skip enter, both plain ints with no range set by the interface.
        /// </summary>
        List<view_IVOrderDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVOrderDetail GetObject(string schema, string condition, params object[] parameters);
        view_IVOrderDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
