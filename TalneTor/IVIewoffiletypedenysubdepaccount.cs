/*
 * Declares reads of ElleDor.view_OFFileTypeDenySubDepAccount rows in a caller-chosen schema,
 * offered as a raw DataTable or mapped to typed objects, singly or in lists.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_OFFileTypeDenySubDepAccount view, as MVIewoffiletypedenysubdepaccount implements it.
    /// </summary>
    public interface IVIewoffiletypedenysubdepaccount
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_OFFileTypeDenySubDepAccount> GetListObject(string schema);
        List<ElleDor.view_OFFileTypeDenySubDepAccount> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_OFFileTypeDenySubDepAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_OFFileTypeDenySubDepAccount GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Differs from GetObject only by the columns string placed before the condition, so
        /// reusing GetObject's arguments here would shift the condition into columns.
        /// </summary>
        ElleDor.view_OFFileTypeDenySubDepAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
