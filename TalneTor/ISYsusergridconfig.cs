    /*
     * Declares the schema-scoped data-access calls for SysUserGridConfig records, keyed by a Guid
     * Id. Reads yield a DataTable, a typed list or one record, and writes accept a single record
     * or a list.
     */
    using System;
    using System.Collections.Generic;
    using ElleDor;
    using System.Data;

    namespace TalneTor
    {
        public interface ISYsusergridconfig
        {
            /// <summary>
            /// With only a schema argument, this overload is the only match. Once a condition is
            /// added, the next overload applies, even when no values follow.
            /// </summary>
            DataTable GetDataTable(string schema);
            DataTable GetDataTable(string schema, string condition, params object[] parameters);
            List<SysUserGridConfig> GetListObject(string schema);
            List<SysUserGridConfig> GetListObject(string schema, string condition, params object[] parameters);
            List<SysUserGridConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
            SysUserGridConfig GetObject(string schema, Guid Id);
            SysUserGridConfig GetObject(string schema, string condition, params object[] parameters);
            SysUserGridConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

            bool InsertOnSubmit(string schema, SysUserGridConfig _SysUserGridConfig);
            void InsertAllSubmit(string schema, List<SysUserGridConfig> _SysUserGridConfigs);
            int Update(string schema, SysUserGridConfig _SysUserGridConfig);
            void UpdateAllSubmit(string schema, List<SysUserGridConfig> _SysUserGridConfigs);
            /// <summary>
            /// This Update overload takes an extra condition string but no trailing values. Any
            /// values the condition needs cannot be passed through this signature.
            /// </summary>
            int Update(string schema, SysUserGridConfig _SysUserGridConfig, string condition);

            int DeleteOnSubmit(string schema, Guid Id);
            int DeleteOnSubmit(string schema, SysUserGridConfig _SysUserGridConfig);
            int DeleteOnSubmit(string schema, string condition, params object[] parameters);
            void DeleteAllSubmit(string schema, List<SysUserGridConfig> _SysUserGridConfigs);
        }
    }
