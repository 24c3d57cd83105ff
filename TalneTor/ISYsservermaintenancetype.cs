    /*
     * Declares schema-scoped reads and writes for SysServerMaintenanceType records, keyed by an
     * int rather than a Guid. Reads return a DataTable, a typed list or one record; writes take
     * either one record or a list.
     */
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYsservermaintenancetype
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysServerMaintenanceType> GetListObject(string schema);
            List<SysServerMaintenanceType> GetListObject(string schema, string condition, params object[] parameters);
            List<SysServerMaintenanceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            /// <summary>
            /// Passing an int as the second argument selects this overload. A string there goes to
            /// the condition overload instead, because an int parameter cannot accept a string.
            /// </summary>
            SysServerMaintenanceType GetObject(string schema, int MaintenenanceType);
            SysServerMaintenanceType GetObject(string schema, string condition, params object[] parameters);
            SysServerMaintenanceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SysServerMaintenanceType _SysServerMaintenanceType);
            void InsertAllSubmit(string schema, List<SysServerMaintenanceType> _SysServerMaintenanceTypes);
            int Update(string schema, SysServerMaintenanceType _SysServerMaintenanceType);
            void UpdateAllSubmit(string schema, List<SysServerMaintenanceType> _SysServerMaintenanceTypes);
            int Update(string schema, SysServerMaintenanceType _SysServerMaintenanceType, string condition);

            /// <summary>
            /// Deletion comes in three single-call forms: by int key, by record, or by condition
            /// with trailing values. All three return an int, while DeleteAllSubmit returns
            /// nothing.
            /// </summary>
            int DeleteOnSubmit(string schema, int MaintenenanceType);
            int DeleteOnSubmit(string schema, SysServerMaintenanceType _SysServerMaintenanceType);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysServerMaintenanceType> _SysServerMaintenanceTypes);
        }
    }
