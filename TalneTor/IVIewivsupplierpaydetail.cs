/*
 * Defines seven reads over ElleDor.view_IVSupplierPayDetail: two return a DataTable, three a List
 * and two a single object, and only two take no condition.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_IVSupplierPayDetail view (MVIewivsupplierpaydetail),
    /// in the schema the caller names.
    /// </summary>
    public interface IVIewivsupplierpaydetail
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// After the condition, values go through a params array that is empty when none are given.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_IVSupplierPayDetail> GetListObject(string schema);
        List<ElleDor.view_IVSupplierPayDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns together with take and skip.
        /// </summary>
        List<ElleDor.view_IVSupplierPayDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_IVSupplierPayDetail GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_IVSupplierPayDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
