    /*
     * Declares schema-scoped data-access calls for SystemMachine records, keyed by a Guid
     * MachineId. Lookups can also filter by a condition with trailing values, and bulk writes take
     * a List<SystemMachine>.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYstemmachine
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SystemMachine> GetListObject(string schema);
            List<SystemMachine> GetListObject(string schema, string condition, params object[] parameters);
            /// <summary>
            /// This list read adds a columns string and take and skip ints. All three come before
            /// the trailing values, so positional callers must keep that order.
            /// </summary>
            List<SystemMachine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            SystemMachine GetObject(string schema, Guid MachineId);
            SystemMachine GetObject(string schema, string condition, params object[] parameters);
            SystemMachine GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SystemMachine _SystemMachine);
            void InsertAllSubmit(string schema, List<SystemMachine> _SystemMachines);
            int Update(string schema, SystemMachine _SystemMachine);
            void UpdateAllSubmit(string schema, List<SystemMachine> _SystemMachines);
            /// <summary>
            /// Adding a condition string selects this Update overload. The one without it takes
            /// only the record.
            /// </summary>
            int Update(string schema, SystemMachine _SystemMachine, string condition);

            int DeleteOnSubmit(string schema, Guid MachineId);
            int DeleteOnSubmit(string schema, SystemMachine _SystemMachine);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SystemMachine> _SystemMachines);
        }
    }
