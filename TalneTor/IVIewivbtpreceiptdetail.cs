/*
 * Declares DataTable, list and single-object reads over view_IVBTPReceiptDetail, where the
 * overloads with a condition string also take a params array of values and the Limit forms add a
 * columns string.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVBTPReceiptDetail view (MVIewivbtpreceiptdetail), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewivbtpreceiptdetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVBTPReceiptDetail> GetListObject(string schema);
        List<view_IVBTPReceiptDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVBTPReceiptDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVBTPReceiptDetail GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one view_IVBTPReceiptDetail from a columns string and a condition, and has no
        /// take or skip parameters.
        /// </summary>
        view_IVBTPReceiptDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
