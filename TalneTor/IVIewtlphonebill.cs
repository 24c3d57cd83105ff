/*
 * Lists the queries available on ElleDor.view_TLPhoneBill. Every method takes a schema name, and
 * the overloads with a condition string take its values in a params array, returning a DataTable,
 * a list of rows or one row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_TLPhoneBill view, as MVIewtlphonebill implements it.
    /// </summary>
    public interface IVIewtlphonebill
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_TLPhoneBill> GetListObject(string schema);
        List<ElleDor.view_TLPhoneBill> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_TLPhoneBill> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_TLPhoneBill GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Single-row read that also names the columns to select.
        /// </summary>
        ElleDor.view_TLPhoneBill GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
