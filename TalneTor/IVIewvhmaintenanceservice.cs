/*
 * Lists the queries a caller can run on ElleDor.view_VHMaintenanceService in a given schema.
 * Results come as a DataTable, as typed lists with optional condition and paging, or as a single
 * object, with condition values passed through a params array.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_VHMaintenanceService view, as MVIewvhmaintenanceservice implements it.
    /// </summary>
    public interface IVIewvhmaintenanceservice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_VHMaintenanceService> GetListObject(string schema);
        List<ElleDor.view_VHMaintenanceService> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged variant that also takes a column list; take and skip are ints.
        /// </summary>
        List<ElleDor.view_VHMaintenanceService> GetListObjectLimit(string schema, string columns,string condition, int take,int skip, params object[] parameters);
        ElleDor.view_VHMaintenanceService GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_VHMaintenanceService GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
    }
}
