    /*
     * Declares schema-scoped reads and writes for SysServerType records, with a Guid ServerTypeId
     * identifying one record. Lookups can also filter by a condition, and writes take one record
     * or a list.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYsservertype
        {
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysServerType> GetListObject(string schema);
            List<SysServerType> GetListObject(string schema, string condition, params object[] parameters);
            List<SysServerType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            SysServerType GetObject(string schema, Guid ServerTypeId);
            SysServerType GetObject(string schema, string condition, params object[] parameters);
            /// <summary>
            /// GetObjectLimit takes a columns string and a condition but no take or skip, and
            /// returns a single SysServerType rather than a list.
            /// </summary>
            SysServerType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SysServerType _SysServerType);
            void InsertAllSubmit(string schema, List<SysServerType> _SysServerTypes);
            int Update(string schema, SysServerType _SysServerType);
            void UpdateAllSubmit(string schema, List<SysServerType> _SysServerTypes);
            int Update(string schema, SysServerType _SysServerType, string condition);

            /// <summary>
            /// A Guid argument cannot convert to string, so it can never reach the condition
            /// overload below it.
            /// </summary>
            int DeleteOnSubmit(string schema, Guid ServerTypeId);
            int DeleteOnSubmit(string schema, SysServerType _SysServerType);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysServerType> _SysServerTypes);
        }
    }
