/*
 * Declares the data-access contract for VHMaintenanceService records, identified by an int
 * ServiceId rather than a Guid. Its members read rows as a DataTable, as a list or as one object,
 * and insert, update or delete one record or a whole list, each taking the schema string first.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface IVHmaintenanceservice
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<VHMaintenanceService> GetListObject(string schema);
        List<VHMaintenanceService> GetListObject(string schema, string condition, params object[] parameters);
        List<VHMaintenanceService> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up one record by the int ServiceId; the overload below filters by condition with
        /// its values in a params array.
        /// </summary>
        VHMaintenanceService GetObject(string schema, int ServiceId);
        VHMaintenanceService GetObject(string schema, string condition, params object[] parameters);
        VHMaintenanceService GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHMaintenanceService _VHMaintenanceService);
        void InsertAllSubmit(string schema, List<VHMaintenanceService> _VHMaintenanceServices);

        int Update(string schema, VHMaintenanceService _VHMaintenanceService);
        void UpdateAllSubmit(string schema, List<VHMaintenanceService> _VHMaintenanceServices);
        int Update(string schema, VHMaintenanceService _VHMaintenanceService, string condition);
        /// <summary>
        /// Removes by ServiceId; the next two overloads remove by entity or by condition.
        /// </summary>
        int DeleteOnSubmit(string schema, int ServiceId);
        int DeleteOnSubmit(string schema, VHMaintenanceService _VHMaintenanceService);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHMaintenanceService> _VHMaintenanceServices);
    }
}
