/*
 * Gives callers the ElleDor.view_IVTPReceipt reads, chosen by return shape (DataTable, List or
 * single object) and by whether a condition with values follows the schema.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_IVTPReceipt view (MVIewivtpreceipt), in the schema
    /// the caller names.
    /// </summary>
    public interface IVIewivtpreceipt
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_IVTPReceipt> GetListObject(string schema);
        List<ElleDor.view_IVTPReceipt> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Carries columns plus take and skip, none of them bounded here.
        /// </summary>
        List<ElleDor.view_IVTPReceipt> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_IVTPReceipt GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one object for a columns string and condition.
        /// </summary>
        ElleDor.view_IVTPReceipt GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
