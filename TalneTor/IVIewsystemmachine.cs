/*
 * Reads view_SystemMachine through seven members, all given a schema first; the fully qualified
 * type names resolve to the same DataTable, List and view types that the using directives import.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_SystemMachine view, as MVIewsystemmachine implements it.
    /// </summary>
    public interface IVIewsystemmachine
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        System.Collections.Generic.List<ElleDor.view_SystemMachine> GetListObject(string schema);
        /// <summary>
        /// Takes the same schema, condition and values as the filtered GetDataTable, but returns
        /// typed view_SystemMachine objects instead of rows.
        /// </summary>
        System.Collections.Generic.List<ElleDor.view_SystemMachine> GetListObject(string schema, string condition, params object[] parameters);
        System.Collections.Generic.List<ElleDor.view_SystemMachine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_SystemMachine GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_SystemMachine GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
