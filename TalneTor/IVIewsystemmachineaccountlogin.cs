/*
 * Seven reads over view_SystemMachineAccountLogin, written with fully qualified names;
 * System.Data.DataTable and System.Collections.Generic.List here are the same types that other
 * view contracts name through using directives.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_SystemMachineAccountLogin view, as MVIewsystemmachineaccountlogin implements it.
    /// </summary>
    public interface IVIewsystemmachineaccountlogin
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin> GetListObject(string schema);
        System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip, and any condition values go after both; with none given,
        /// parameters is an empty array.
        /// </summary>
        System.Collections.Generic.List<ElleDor.view_SystemMachineAccountLogin> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_SystemMachineAccountLogin GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_SystemMachineAccountLogin GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
