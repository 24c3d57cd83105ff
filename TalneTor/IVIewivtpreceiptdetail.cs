/*
 * Declares the ElleDor.view_IVTPReceiptDetail lookups: two return a DataTable, three a List and
 * two a single object, and each requires the schema.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_IVTPReceiptDetail view (MVIewivtpreceiptdetail), in
    /// the schema the caller names.
    /// </summary>
    public interface IVIewivtpreceiptdetail
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A params array collects the values after the condition, and with none passed it is
        /// empty, not null.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_IVTPReceiptDetail> GetListObject(string schema);
        List<ElleDor.view_IVTPReceiptDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only member taking take and skip, which it receives after columns and
        /// condition.
        /// </summary>
        List<ElleDor.view_IVTPReceiptDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_IVTPReceiptDetail GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_IVTPReceiptDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
