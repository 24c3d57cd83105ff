/*
 * Declares the data-access contract for VHMaintenanceVihcle records, which are identified by a
 * pair of values, an int FK_Service and a string FK_Vihcle, rather than a single key. Reads return
 * a DataTable, a list or one object, and writes handle one record or a list, each scoped by the
 * schema string passed first.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface IVHmaintenancevihcle
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<VHMaintenanceVihcle> GetListObject(string schema);
        List<VHMaintenanceVihcle> GetListObject(string schema, string condition, params object[] parameters);
        List<VHMaintenanceVihcle> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Lookup needs both parts of the pair, FK_Service and FK_Vihcle; this overload does not
        /// accept either one alone.
        /// </summary>
        VHMaintenanceVihcle GetObject(string schema, int FK_Service, string FK_Vihcle);
        VHMaintenanceVihcle GetObject(string schema, string condition, params object[] parameters);
        VHMaintenanceVihcle GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHMaintenanceVihcle _VHMaintenanceVihcle);
        void InsertAllSubmit(string schema, List<VHMaintenanceVihcle> _VHMaintenanceVihcles);

        int Update(string schema, VHMaintenanceVihcle _VHMaintenanceVihcle);
        void UpdateAllSubmit(string schema, List<VHMaintenanceVihcle> _VHMaintenanceVihcles);
        int Update(string schema, VHMaintenanceVihcle _VHMaintenanceVihcle, string condition);
        /// <summary>
        /// Deleting by key likewise takes both FK_Service and FK_Vihcle.
        /// </summary>
        int DeleteOnSubmit(string schema, int FK_Service, string FK_Vihcle);
        int DeleteOnSubmit(string schema, VHMaintenanceVihcle _VHMaintenanceVihcle);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHMaintenanceVihcle> _VHMaintenanceVihcles);
    }
}
