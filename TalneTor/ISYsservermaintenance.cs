    /*
     * Sets out schema-scoped reads and writes for SysServerMaintenance records. Key lookups and
     * deletes take a Guid, while the other lookups take a condition followed by trailing values.
     * The bulk forms take a List<SysServerMaintenance> and return nothing.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYsservermaintenance
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysServerMaintenance> GetListObject(string schema);
            List<SysServerMaintenance> GetListObject(string schema, string condition, params object[] parameters);
            /// <summary>
            /// Unlike the other list read, this one also takes a columns string and two ints.
            /// Callers passing arguments by position must give take before skip, and both come
            /// ahead of the trailing values.
            /// </summary>
            List<SysServerMaintenance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            SysServerMaintenance GetObject(string schema, Guid MaintenanceId);
            SysServerMaintenance GetObject(string schema, string condition, params object[] parameters);
            SysServerMaintenance GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SysServerMaintenance _SysServerMaintenance);
            void InsertAllSubmit(string schema, List<SysServerMaintenance> _SysServerMaintenances);
            /// <summary>
            /// The two Update overloads differ only by the final condition string, so leaving it
            /// off selects the one that takes just the record.
            /// </summary>
            int Update(string schema, SysServerMaintenance _SysServerMaintenance);
            void UpdateAllSubmit(string schema, List<SysServerMaintenance> _SysServerMaintenances);
            int Update(string schema, SysServerMaintenance _SysServerMaintenance, string condition);

            int DeleteOnSubmit(string schema, Guid MaintenanceId);
            int DeleteOnSubmit(string schema, SysServerMaintenance _SysServerMaintenance);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysServerMaintenance> _SysServerMaintenances);
        }
    }
