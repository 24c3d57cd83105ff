/*
 * Declares the reads for ElleDor.view_VHMaintenanceVihcle in a caller-named schema. These are
 * unfiltered or conditional DataTables and lists, a paged list with a column list, and
 * single-object lookups whose filter values ride in a params array.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_VHMaintenanceVihcle view, as MVIewvhmaintenancevihcle implements it.
    /// </summary>
    public interface IVIewvhmaintenancevihcle
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_VHMaintenanceVihcle> GetListObject(string schema);
        List<ElleDor.view_VHMaintenanceVihcle> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_VHMaintenanceVihcle> GetListObjectLimit(string schema, string columns,string condition, int take,int skip, params object[] parameters);
        /// <summary>
        /// Returns one object rather than a list.
        /// </summary>
        ElleDor.view_VHMaintenanceVihcle GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_VHMaintenanceVihcle GetObjectLimit(string schema, string columns,string condition, params object[] parameters);
    }
}
