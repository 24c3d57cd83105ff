/*
 * Declares how view_SysUsbToken rows are read, as a DataTable or as typed objects, one or many,
 * with a schema always passed first and a condition present depending on the overload.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_SysUsbToken view, as MVIewsysusbtoken implements it.
    /// </summary>
    public interface IVIewsysusbtoken
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_SysUsbToken> GetListObject(string schema);
        List<ElleDor.view_SysUsbToken> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_SysUsbToken> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_SysUsbToken GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns but, unlike the list variant, no take or skip.
        /// </summary>
        ElleDor.view_SysUsbToken GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
