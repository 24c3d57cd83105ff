/*
 * Declares the contract for ElleDor.view_OFFileModeAccess, giving each query both as an untyped
 * DataTable and as typed view_OFFileModeAccess results in the named schema.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_OFFileModeAccess view, as MVIewoffilemodeaccess implements it.
    /// </summary>
    public interface IVIewoffilemodeaccess
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// With no values after the condition, parameters arrives as an empty array; passing a lone
        /// null instead gives a null array under the C# params rules.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_OFFileModeAccess> GetListObject(string schema);
        List<ElleDor.view_OFFileModeAccess> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_OFFileModeAccess> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_OFFileModeAccess GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_OFFileModeAccess GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
