/*
 * Declares the contract for ElleDor.view_Notifications, giving DataTable reads and typed list or
 * single-object reads in a schema the caller names.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_Notifications view, as MVIewnotifications implements it.
    /// </summary>
    public interface IVIewnotifications
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The ElleDor prefix names the same type that the using directive already brings in, and
        /// it keeps the reference fixed to that namespace.
        /// </summary>
        List<ElleDor.view_Notifications> GetListObject(string schema);
        List<ElleDor.view_Notifications> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_Notifications> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters);
        ElleDor.view_Notifications GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_Notifications GetObjectLimit(string schema,string columns,string condition,params object[] parameters);
    }
}
